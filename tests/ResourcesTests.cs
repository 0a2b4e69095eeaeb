/*
 * Checks that every Bitmap property of Resources loads, that sampled images have expected sizes,
 * that its resource manager is cached and returns null for unknown names, and that culture falls
 * back to the neutral images.
 */
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using WASender.Properties;
using Xunit;

public class ResourcesTests
{
    [Fact]
    public void EveryBitmapPropertyReturnsItsImage()
    {
        var properties = typeof(Resources).GetProperties(BindingFlags.Static | BindingFlags.NonPublic)
            .Where(p => p.PropertyType == typeof(Bitmap)).ToList();
        // Pins the image count, so adding or removing an image means updating 142.
        Assert.Equal(142, properties.Count);
        var missing = properties.Where(p => p.GetValue(null) == null).Select(p => p.Name).ToList();
        Assert.Empty(missing);
    }

    [Fact]
    public void LogoWAIsTheIcon()
    {
        Assert.Equal(new Size(32, 32), Resources.LogoWA.Size);
    }

    [Fact]
    public void ResourceManagerIsCachedAndLooksUpByName()
    {
        // Two reads returning one instance show the manager is cached.
        Assert.Same(Resources.ResourceManager, Resources.ResourceManager);
        var image = (Bitmap)Resources.ResourceManager.GetObject("icons8_certificate_96px");
        Assert.Equal(Resources.icons8_certificate_96px.Size, image.Size);
        Assert.Equal(new Size(96, 96), image.Size);
        Assert.Null(Resources.ResourceManager.GetObject("no_such_image"));
    }

    [Fact]
    public void CultureFallsBackToTheNeutralImages()
    {
        try
        {
            Resources.Culture = new CultureInfo("fr-FR");
            Assert.Equal(new Size(48, 48), Resources.icons8_export_48px.Size);
        }
        finally
        {
            // Culture is static shared state, so it is reset even when the assertion throws.
            Resources.Culture = null;
        }
        Assert.Equal(new Size(25, 25), Resources.icons8_cancel_25px_1.Size);
    }
}
