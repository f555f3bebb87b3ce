namespace GARTEZO
{
    public class PolygonConversion
    {
        private string directory;

        public PolygonConversion()
        {

        }
    }
}
