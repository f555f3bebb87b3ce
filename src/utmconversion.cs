/*
 * Converts latitude and longitude to decimal-degree strings and to UTM coordinates on the WGS84
 * ellipsoid. ConvertToUTM picks a 6-degree zone from the longitude, projects with transverse
 * Mercator series about that zone's central meridian, and then asks GetUTMLatitudeBand for the
 * band letter.
 */
using System;

namespace GARTEZO
{
    public class UTMconversion
    {
        public string ConvertToLat(int iLatDegrees, int iLatMinutes, int iLatFracMin)
        {
            // The last argument counts ten-thousandths of a minute, so 52, 30, 5000 gives 52 +
            // 30.5 / 60 = 52.50833333.
            var latitude = iLatDegrees + (iLatMinutes + iLatFracMin / 10000.0) / 60;
            return Math.Round(latitude, 8).ToString("F8");
        }

        public string ConvertToLngt(int iLongDegrees, int iLongMinutes, int iLongFracMin)
        {
            var longitude = iLongDegrees + (iLongMinutes + iLongFracMin / 10000.0) / 60;
            return Math.Round(longitude, 8).ToString("F8");
        }

        private char GetUTMLatitudeBand(double latitude)
        {
            const string bandLetters = "CDEFGHJKLMNPQRSTUVWXX";

            if (latitude < -80.0) return 'A';  // Polar South
            if (latitude > 84)   return 'Z';  // Polar North

            // Bands are 8 degrees wide starting at -80, so 52.5 gives floor(132.5 / 8) = 16, which
            // is 'U'. The doubled trailing 'X' lets 72 to 84 map to 'X'.
            var bandIndex = (int)Math.Floor((latitude + 80) / 8.0);
            return bandLetters[bandIndex];
        }

        public string[] ConvertToUTM(double latitude, double longitude)
        {
            const double a     = 6378137.0;         // semi-major axis
            const double f     = 1 / 298.257223563; // flattening
            const double e2    = f * (2 - f);       // square of eccentricity
            var   e           = Math.Sqrt(e2);

            var   southern    = latitude < 0;

            const double k0    = 0.9996;

            // Zones are 6 degrees wide starting at -180, so longitude 13.4 gives floor(193.4 / 6)
            // + 1 = 33.
            var   zone  = (int)Math.Floor((longitude + 180) / 6) + 1;

            // convert all lat/long to radians
            var   latRadians   = latitude * Math.PI / 180;
            var   longRadians  = longitude * Math.PI / 180;
            // This is the zone's central meridian, so zone 33 gives 33 * 6 - 183 = 15 degrees.
            var   longOriginRad = (zone * 6 - 183) * Math.PI / 180;

            var   N   = a / Math.Sqrt(1 - e2 * Math.Pow(Math.Sin(latRadians), 2));
            var   T   = Math.Pow(Math.Tan(latRadians), 2);
            var   C   = (e2 / (1 - e2)) * Math.Pow(Math.Cos(latRadians), 2);
            var   A   = (longRadians - longOriginRad) * Math.Cos(latRadians);

            // ReSharper disable once InconsistentNaming
            var   M   = a *
                    ((((1.0 - e2 / 4.0 - 3 * Math.Pow(e, 4) / 64.0 - 5 * Math.Pow(e, 6) / 256.0) * latRadians)
                    - ((3 * e2) / 8.0 + 3 * Math.Pow(e, 4) / 32.0 + 45 * Math.Pow(e, 6) / 1024.0) * Math.Sin(2 * latRadians))
                    + ((15 * Math.Pow(e, 4) / 256.0 + 45 * Math.Pow(e, 6) / 1024.0) * Math.Sin(4 * latRadians))
                    - ((35 * Math.Pow(e, 6)) / 3072.0) * Math.Sin(6 * latRadians));

            // The 500000 m false easting keeps points west of the central meridian positive.
            var   easting = k0 * N * (A + (1 - T + C) * Math.Pow(A, 3) / 6 + (5-18 * T + T*T + 72 * C - 58 * (e2 / (1 - e2))) * Math.Pow(A, 5) / 120 ) + 500000.0;

            var   northing = k0 * (M + N * Math.Tan(latRadians) * (Math.Pow(A, 2) / 2 + (5 - T + 9 * C + 4 * C * C) * Math.Pow(A, 4) / 24 + (61 - 58 * T + T * T + 600 * C - 330 * (e2 / (1 - e2))) * Math.Pow(A, 6) / 720));
            // The southern hemisphere adds a 10,000,000 m false northing so its values stay
            // positive.
            if(southern)
                northing += 1e7;

            var utmBand    = GetUTMLatitudeBand(latitude);
            var ret        = new string[3];

            // The result holds easting and northing in metres to one decimal, then zone plus band,
            // such as "33U".
            ret[0] = Math.Round(easting, 1).ToString("F1");
            ret[1] = Math.Round(northing, 1).ToString("F1");
            ret[2] = $"{zone}{utmBand}"; //Zone
            return ret;
        }
    }
}
