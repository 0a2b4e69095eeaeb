/*
 * Prints LogoWA's dimensions, then the size of the image named by each argument, looking images up
 * by name.
 */
using System;
using System.Drawing;
using WASender.Properties;

static class Example
{
    static void Main(string[] names)
    {
        Size logo = Resources.LogoWA.Size;
        Console.WriteLine("LogoWA: {0}x{1}", logo.Width, logo.Height);
        foreach (string name in names)
        {
            // An unknown name yields null rather than an exception, which the next line reports.
            var image = (Image)Resources.ResourceManager.GetObject(name);
            Console.WriteLine(image == null ? name + ": not found" : string.Format("{0}: {1}x{2}", name, image.Width, image.Height));
        }
    }
}
