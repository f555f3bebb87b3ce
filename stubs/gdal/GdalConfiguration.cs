// Replacement for the GdalConfiguration helper that ships with GDAL's C# bindings (not served by any
// package registry). Here it registers OGR's drivers in Debian's libgdal (package libgdal32).
namespace OSGeo.GDAL
{
    public static class GdalConfiguration
    {
        public static void ConfigureOgr()
        {
            OSGeo.OGR.Native.OGRRegisterAll();
        }
    }
}
