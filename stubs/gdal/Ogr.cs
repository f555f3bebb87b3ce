// Replacement for GDAL's C# bindings (namespace OSGeo.OGR), which no package registry serves.
// Only the members that shp2kmlUtils calls; each hands on to Debian's libgdal (package libgdal32)
// through its C API, so shapefiles are really read, reprojected and exported to KML.
using System;
using System.Runtime.InteropServices;
using OSGeo.OSR;

namespace OSGeo.OGR
{
    /// <summary>
    /// Only the multipolygon member exists here, while GDAL's own enum lists every geometry type; 6
    /// matches GDAL's code for a multipolygon.
    /// </summary>
    public enum wkbGeometryType { wkbMultiPolygon = 6 }

    internal static class Native
    {
        internal const string Lib = "libgdal.so.32";
        [DllImport(Lib)] internal static extern void OGRRegisterAll();
        [DllImport(Lib)] internal static extern IntPtr OGRGetDriverByName(string name);
        [DllImport(Lib)] internal static extern IntPtr OGR_Dr_Open(IntPtr drv, string name, int update);
        [DllImport(Lib)] internal static extern IntPtr OGR_Dr_CreateDataSource(IntPtr drv, string name, IntPtr options);
        [DllImport(Lib)] internal static extern int OGR_Dr_DeleteDataSource(IntPtr drv, string name);
        [DllImport(Lib)] internal static extern IntPtr OGR_DS_GetLayer(IntPtr ds, int index);
        [DllImport(Lib)] internal static extern IntPtr OGR_DS_CreateLayer(IntPtr ds, string name, IntPtr srs, int type, IntPtr options);
        [DllImport(Lib)] internal static extern void OGR_DS_Destroy(IntPtr ds);
        [DllImport(Lib)] internal static extern IntPtr OGR_L_GetLayerDefn(IntPtr layer);
        [DllImport(Lib)] internal static extern int OGR_L_CreateField(IntPtr layer, IntPtr field, int approxOK);
        [DllImport(Lib)] internal static extern IntPtr OGR_L_GetNextFeature(IntPtr layer);
        [DllImport(Lib)] internal static extern int OGR_L_CreateFeature(IntPtr layer, IntPtr feature);
        [DllImport(Lib)] internal static extern IntPtr OGR_L_GetSpatialRef(IntPtr layer);
        [DllImport(Lib)] internal static extern void OGR_L_ResetReading(IntPtr layer);
        [DllImport(Lib)] internal static extern int OGR_FD_GetFieldCount(IntPtr defn);
        [DllImport(Lib)] internal static extern IntPtr OGR_FD_GetFieldDefn(IntPtr defn, int index);
        [DllImport(Lib)] internal static extern IntPtr OGR_Fld_GetNameRef(IntPtr field);
        [DllImport(Lib)] internal static extern IntPtr OGR_F_Create(IntPtr defn);
        [DllImport(Lib)] internal static extern IntPtr OGR_F_GetGeometryRef(IntPtr feature);
        [DllImport(Lib)] internal static extern int OGR_F_SetGeometry(IntPtr feature, IntPtr geometry);
        [DllImport(Lib)] internal static extern int OGR_F_GetFieldIndex(IntPtr feature, string name);
        [DllImport(Lib)] internal static extern void OGR_F_SetFieldDouble(IntPtr feature, int index, double value);
        [DllImport(Lib)] internal static extern double OGR_F_GetFieldAsDouble(IntPtr feature, int index);
        [DllImport(Lib)] internal static extern void OGR_F_SetFieldString(IntPtr feature, int index, string value);
        [DllImport(Lib)] internal static extern IntPtr OGR_F_GetFieldAsString(IntPtr feature, int index);
        [DllImport(Lib)] internal static extern int OGR_G_Transform(IntPtr geometry, IntPtr transformation);
        [DllImport(Lib)] internal static extern IntPtr OGR_G_GetSpatialReference(IntPtr geometry);
        [DllImport(Lib)] internal static extern void OGR_G_SetCoordinateDimension(IntPtr geometry, int dimension);
        [DllImport(Lib)] internal static extern IntPtr OGR_G_ExportToKML(IntPtr geometry, string altitudeMode);
        [DllImport(Lib)] internal static extern void VSIFree(IntPtr p);

        internal static IntPtr Check(IntPtr handle, string what)
        {
            if (handle == IntPtr.Zero) throw new ApplicationException("GDAL: " + what + " failed");
            return handle;
        }
    }

    public static class Ogr
    {
        public static Driver GetDriverByName(string name)
        {
            IntPtr h = Native.OGRGetDriverByName(name);
            return h == IntPtr.Zero ? null : new Driver(h);
        }
    }

    public class Driver
    {
        readonly IntPtr h;
        internal Driver(IntPtr handle) { h = handle; }

        public DataSource Open(string name, int update)
        {
            // A failed open throws ApplicationException here through Check, whereas GDAL's
            // bindings, with exceptions not enabled, return null.
            return new DataSource(Native.Check(Native.OGR_Dr_Open(h, name, update), "Open " + name));
        }

        public DataSource CreateDataSource(string name, string[] options)
        {
            // The options array is ignored and no creation options reach GDAL, unlike GDAL's
            // bindings, which pass them on; a failure throws rather than giving null.
            return new DataSource(Native.Check(Native.OGR_Dr_CreateDataSource(h, name, IntPtr.Zero), "Create " + name));
        }

        public int DeleteDataSource(string name) { return Native.OGR_Dr_DeleteDataSource(h, name); }
    }

    public class DataSource : IDisposable
    {
        IntPtr h;
        internal DataSource(IntPtr handle) { h = handle; }

        public Layer GetLayerByIndex(int index)
        {
            return new Layer(Native.Check(Native.OGR_DS_GetLayer(h, index), "GetLayer"));
        }

        public Layer CreateLayer(string name, SpatialReference srs, wkbGeometryType type, string[] options)
        {
            // Options are ignored here too, and srs must not be null because its Handle is read,
            // whereas GDAL's bindings pass a null reference on as a layer without one.
            return new Layer(Native.Check(Native.OGR_DS_CreateLayer(h, name, srs.Handle, (int)type, IntPtr.Zero), "CreateLayer"));
        }

        public void Dispose()
        {
            if (h != IntPtr.Zero) Native.OGR_DS_Destroy(h);
            h = IntPtr.Zero;
        }
    }

    public class Layer
    {
        readonly IntPtr h;
        internal Layer(IntPtr handle) { h = handle; }

        public FeatureDefn GetLayerDefn() { return new FeatureDefn(Native.OGR_L_GetLayerDefn(h)); }
        public int CreateField(FieldDefn field, int approxOK) { return Native.OGR_L_CreateField(h, field.Handle, approxOK); }
        public int CreateFeature(Feature feature) { return Native.OGR_L_CreateFeature(h, feature.Handle); }
        public void ResetReading() { Native.OGR_L_ResetReading(h); }

        public Feature GetNextFeature()
        {
            IntPtr f = Native.OGR_L_GetNextFeature(h);
            return f == IntPtr.Zero ? null : new Feature(f);
        }

        public SpatialReference GetSpatialRef()
        {
            IntPtr s = Native.OGR_L_GetSpatialRef(h);
            return s == IntPtr.Zero ? null : new SpatialReference(s);
        }
    }

    public class FeatureDefn
    {
        internal readonly IntPtr Handle;
        internal FeatureDefn(IntPtr handle) { Handle = handle; }

        public int GetFieldCount() { return Native.OGR_FD_GetFieldCount(Handle); }
        public FieldDefn GetFieldDefn(int index) { return new FieldDefn(Native.OGR_FD_GetFieldDefn(Handle, index)); }
    }

    public class FieldDefn
    {
        internal readonly IntPtr Handle;
        internal FieldDefn(IntPtr handle) { Handle = handle; }

        public string GetNameRef() { return Marshal.PtrToStringAnsi(Native.OGR_Fld_GetNameRef(Handle)); }
    }

    /// <summary>
    /// Features are never destroyed in this stub, which has no Dispose, unlike GDAL's Feature,
    /// which frees its native feature when disposed.
    /// </summary>
    public class Feature
    {
        internal readonly IntPtr Handle;
        internal Feature(IntPtr handle) { Handle = handle; }
        public Feature(FeatureDefn defn) { Handle = Native.Check(Native.OGR_F_Create(defn.Handle), "Feature"); }

        public Geometry GetGeometryRef()
        {
            IntPtr g = Native.OGR_F_GetGeometryRef(Handle);
            return g == IntPtr.Zero ? null : new Geometry(g);
        }

        public int SetGeometry(Geometry geometry) { return Native.OGR_F_SetGeometry(Handle, geometry == null ? IntPtr.Zero : geometry.Handle); }
        public void SetField(string name, double value) { Native.OGR_F_SetFieldDouble(Handle, Native.OGR_F_GetFieldIndex(Handle, name), value); }
        public double GetFieldAsDouble(int index) { return Native.OGR_F_GetFieldAsDouble(Handle, index); }
        public void SetField(string name, string value) { Native.OGR_F_SetFieldString(Handle, Native.OGR_F_GetFieldIndex(Handle, name), value); }
        public string GetFieldAsString(int index) { return Marshal.PtrToStringAnsi(Native.OGR_F_GetFieldAsString(Handle, index)); }
    }

    public class Geometry
    {
        internal readonly IntPtr Handle;
        internal Geometry(IntPtr handle) { Handle = handle; }

        public int Transform(CoordinateTransformation ct) { return Native.OGR_G_Transform(Handle, ct.Handle); }
        public void SetCoordinateDimension(int dimension) { Native.OGR_G_SetCoordinateDimension(Handle, dimension); }

        public SpatialReference GetSpatialReference()
        {
            IntPtr s = Native.OGR_G_GetSpatialReference(Handle);
            return s == IntPtr.Zero ? null : new SpatialReference(s);
        }

        public string ExportToKML(string altitudeMode)
        {
            IntPtr p = Native.OGR_G_ExportToKML(Handle, altitudeMode);
            if (p == IntPtr.Zero) return null;
            string kml = Marshal.PtrToStringAnsi(p);
            Native.VSIFree(p);
            return kml;
        }
    }
}
