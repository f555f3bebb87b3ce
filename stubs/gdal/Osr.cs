// Replacement for GDAL's C# bindings (namespace OSGeo.OSR), which no package registry serves.
// Only the members that shp2kmlUtils calls; each hands on to Debian's libgdal (package libgdal32).
using System;
using System.Runtime.InteropServices;

namespace OSGeo.OSR
{
    public class SpatialReference
    {
        const string Lib = "libgdal.so.32";
        [DllImport(Lib)] static extern IntPtr OSRNewSpatialReference(string wkt);
        [DllImport(Lib)] static extern int OSRImportFromEPSG(IntPtr srs, int code);
        [DllImport(Lib)] static extern void OSRSetAxisMappingStrategy(IntPtr srs, int strategy);

        internal readonly IntPtr Handle;
        internal SpatialReference(IntPtr handle) { Handle = handle; }

        public SpatialReference(string wkt)
        {
            Handle = OSRNewSpatialReference(wkt);
        }

        // GDAL 3 would take EPSG:4326 as latitude, longitude; KML wants longitude, latitude
        // (OAMS_TRADITIONAL_GIS_ORDER = 0).
        public int ImportFromEPSG(int code)
        {
            int err = OSRImportFromEPSG(Handle, code);
            OSRSetAxisMappingStrategy(Handle, 0);
            return err;
        }
    }

    public class CoordinateTransformation
    {
        [DllImport("libgdal.so.32")] static extern IntPtr OCTNewCoordinateTransformation(IntPtr source, IntPtr target);

        internal readonly IntPtr Handle;

        public CoordinateTransformation(SpatialReference source, SpatialReference target)
        {
            Handle = OCTNewCoordinateTransformation(source.Handle, target.Handle);
            if (Handle == IntPtr.Zero) throw new ApplicationException("GDAL: no transformation between these projections");
        }
    }
}
