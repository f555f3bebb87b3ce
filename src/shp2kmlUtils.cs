using OSGeo.OGR;
using OSGeo.OSR;
using OSGeo.GDAL;
using System.Xml;

namespace GARTEZO
{
    public class shp2kmlUtils
    {
        private static Driver esriDriver;
        private static SpatialReference spatialKML;
        private string esriDirPath;
        private int polygons;

        public shp2kmlUtils()
        {
            esriDriver = Ogr.GetDriverByName("ESRI Shapefile");
            spatialKML = new SpatialReference(null);
            spatialKML.ImportFromEPSG(4326);
            polygons = 0;

        }

        public string getEsriDirPath()
        {
            return esriDirPath;
        }

        public void setEsriDirPath(string dir)
        {
            esriDirPath = dir.Substring(0, dir.Length - 4);

        }

        public int getPolygons()
        {
            return polygons;
        }

        private DataSource reprojectLayer(DataSource ds)
        {
            //getting layer from original data source
            Layer originalLayer = ds.GetLayerByIndex(0);

            //creating transformation
            CoordinateTransformation transformationRef = new CoordinateTransformation(getLayerProjection(originalLayer), spatialKML);

            //creating the reprojected data source
            ds = esriDriver.CreateDataSource(this.getEsriDirPath() + "__4326.shp", null);

            //creating the layer of the new projection to hold the reprojected features
            Layer resultLayer = ds.CreateLayer("polygons - 4326", spatialKML, wkbGeometryType.wkbMultiPolygon, null);

            //copying all the layer fields from original layer to reprojected layer
            FeatureDefn layerDefinitionRef = originalLayer.GetLayerDefn();
            for (int i = 0; i < layerDefinitionRef.GetFieldCount(); i++)
            {
                FieldDefn fieldDefinitionRef = layerDefinitionRef.GetFieldDefn(i);
                resultLayer.CreateField(fieldDefinitionRef, 0);
            }

            //getting the FIELD DEFINITION of the RESULT LAYER
            FeatureDefn resultLayerDef = resultLayer.GetLayerDefn();

            //getting the first feature of the original sheet
            Feature originalFeature = originalLayer.GetNextFeature();

            //iterating through the layer
            while (originalFeature != null)
            {
                //getting geometry of the original feature and applying the coordinate transformation
                Geometry geomRef = originalFeature.GetGeometryRef();

                geomRef?.Transform(transformationRef);

                //create feature and set his attributes
                Feature resultFeature = new Feature(resultLayerDef);
                resultFeature.SetGeometry(geomRef);

                //adding the properties
                for (int i = 0; i < resultLayerDef.GetFieldCount(); i++)
                {
                    resultFeature.SetField(resultLayerDef.GetFieldDefn(i).GetNameRef(), originalFeature.GetFieldAsString(i));
                }
                //adding feature to resultlayer
                resultLayer.CreateFeature(resultFeature);

                resultFeature = null;
                //getting the next feature from original layer
                originalFeature = originalLayer.GetNextFeature();
            }

            return ds;
        }

        private SpatialReference getLayerProjection(Layer l)
        {
            return l.GetSpatialRef();
        }

        private SpatialReference getGeometryProjection(Feature f)
        {
            return f.GetGeometryRef().GetSpatialReference();
        }

        public string[] getCoordinates()
        {
            DataSource source;
            Layer mylayer;
            Feature feature;
            bool reprojected = false;
            XmlDocument xml = new XmlDocument();

            string[] allpol = new string[25];

            //opening source and target ds
            source = esriDriver.Open(this.getEsriDirPath() + ".shp", 0);

            // If the layer's projection is not the 4326 reference, a temporary
            // reprojected data source is created in 4326
            // A layer with no projection (no .prj file) has nothing to reproject from: its
            // coordinates are taken as they are.
            if (source.GetLayerByIndex(0).GetSpatialRef() != null && source.GetLayerByIndex(0).GetSpatialRef() != spatialKML)
            {
                DataSource opened = source;
                source = reprojectLayer(source);
                opened.Dispose();
                reprojected = true;
            }

            mylayer = source.GetLayerByIndex(0);
            mylayer.ResetReading();
            this.polygons = 0;

            while ((feature = mylayer.GetNextFeature()) != null)
            {
                this.polygons = this.polygons + 1;
                if (this.polygons > allpol.Length)
                {
                    System.Array.Resize(ref allpol, this.polygons);
                }
                Geometry geomRef = feature.GetGeometryRef();
                if (geomRef != null)
                {
                    geomRef.SetCoordinateDimension(2);
                    geomRef.SetCoordinateDimension(3);
                    string kml = geomRef.ExportToKML("clampToGround");
                    xml.LoadXml(kml);
                    XmlNodeList nodes = xml.GetElementsByTagName("coordinates");
                    allpol[this.polygons - 1] = nodes[0].InnerText;
                }
            }

            source.Dispose();

            if (reprojected)
            {
                esriDriver.DeleteDataSource(this.getEsriDirPath() + "__4326.shp");
            }
            
            return allpol;

        }

    }
}
