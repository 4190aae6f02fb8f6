// Stands in for the postcode lookup service FensaVexCodeApi calls (Settings.PostCodeApiUrl; the code's
// own address is https://postcode-lookup.example): GET /search?addressdetails=1&limit=N&q=<postcode>
// answers a JSON array of places, GET /reverse?lat=..&lon=..&format=jsonv2 the nearest place, each with
// "lat", "lon" (text, as such services send them), "display_name" and "address" {road, suburb, city,
// postcode}. The places come from a CSV file (postcode,lat,lon,road,suburb,city; postcodes.csv beside
// this program holds a handful).
// Run: MelroLor.StubServers.exe PostcodeLookup <port> [<places.csv>]
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Newtonsoft.Json;

namespace MelroLor.StubServers
{
    public static class PostcodeLookup
    {
        private class Place
        {
            public string PostCode, Road, Suburb, City;
            public double Lat, Lon;
        }

        public static IDisposable Start(string[] args)
        {
            int port = Convert.ToInt32(args[0]);
            string file = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "postcodes.csv");
            var places = File.ReadAllLines(file).Skip(1).Where(l => l.Trim() != "").Select(l => l.Split(',')).Select(f => new Place
            {
                PostCode = f[0].Trim(),
                Lat = double.Parse(f[1], CultureInfo.InvariantCulture),
                Lon = double.Parse(f[2], CultureInfo.InvariantCulture),
                Road = f[3].Trim(),
                Suburb = f[4].Trim(),
                City = f[5].Trim()
            }).ToList();

            return new HttpStandIn(port, (request, body) =>
            {
                var query = request.QueryString;
                string path = request.Url.AbsolutePath.TrimEnd('/');
                if (path == "/search")
                {
                    // A full postcode finds its place; an outward code alone ("AB1") finds every place in it.
                    string wanted = Key(query["q"]);
                    int limit = query["limit"] != null ? Convert.ToInt32(query["limit"]) : 10;
                    var found = places.Where(p => Key(p.PostCode) == wanted).ToList();
                    if (found.Count == 0)
                        found = places.Where(p => wanted != "" && Key(p.PostCode.Split(' ')[0]) == wanted).ToList();
                    bool details = query["addressdetails"] == "1";
                    return Json(found.Take(limit).Select(p => Describe(p, details)).ToList());
                }
                if (path == "/reverse")
                {
                    double lat = double.Parse(query["lat"], CultureInfo.InvariantCulture);
                    double lon = double.Parse(query["lon"], CultureInfo.InvariantCulture);
                    // Nearest place by straight-line distance on the map (longitude scaled by latitude).
                    var nearest = places.OrderBy(p => Math.Pow(p.Lat - lat, 2) + Math.Pow((p.Lon - lon) * Math.Cos(lat * Math.PI / 180), 2)).FirstOrDefault();
                    return nearest == null ? Json(new { error = "Unable to geocode" }) : Json(Describe(nearest, true));
                }
                return new HttpStandIn.Answer { Status = 404, ContentType = "text/plain", Body = "no such call: " + request.Url.AbsolutePath };
            });
        }

        private static string Key(string postCode)
        {
            return (postCode ?? "").Replace(" ", "").ToUpperInvariant();
        }

        private static Dictionary<string, object> Describe(Place p, bool withAddress)
        {
            var place = new Dictionary<string, object>
            {
                ["lat"] = p.Lat.ToString(CultureInfo.InvariantCulture),
                ["lon"] = p.Lon.ToString(CultureInfo.InvariantCulture),
                ["display_name"] = string.Join(", ", p.Road, p.Suburb, p.City, p.PostCode, "United Kingdom")
            };
            if (withAddress)
                place["address"] = new { road = p.Road, suburb = p.Suburb, city = p.City, postcode = p.PostCode, country = "United Kingdom" };
            return place;
        }

        private static HttpStandIn.Answer Json(object value)
        {
            return new HttpStandIn.Answer { Status = 200, ContentType = "application/json", Body = JsonConvert.SerializeObject(value) };
        }
    }
}
