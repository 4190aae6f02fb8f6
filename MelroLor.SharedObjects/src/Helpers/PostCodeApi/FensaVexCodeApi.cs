/*
 * Looks up a postcode with two GET requests to the base URL held in Settings.PostCodeApiUrl. The
 * search request asks for one match with address details. If one comes back, its Lat and Lon feed
 * a reverse request, and that request's Address replaces the match's address. A failed reverse
 * request is recorded in ErrorMessage and the search data is still returned; a failure in the
 * search request itself reaches the caller.
 */
using Newtonsoft.Json;
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace MelroLor.SharedObjects.Helpers.PostCodeApi
{
    public static class FensaVexCodeApi
    {
        private const string SearchEndpoint = "https://postcode-lookup.example/search";
        private const string ReverseEndpoint = "https://postcode-lookup.example/reverse";

        public static async Task<FensaVexCodeResult> GetPostcodeInfo(string postcode)
        {
            using (var client = new HttpClient())
            {
                FensaVexCodeResult result = new FensaVexCodeResult();
                // Първо заявка към /search
                string searchResponse = await client.GetStringAsync($"{Settings.PostCodeApiUrl}/search?addressdetails=1&limit=1&q={postcode}");
                var searchResults = JsonConvert.DeserializeObject<FensaVexCodeResult[]>(searchResponse);

                // An empty array leaves a fresh result whose only set field is ErrorMessage.
                if (searchResults.Length > 0)
                {
                    result = searchResults[0];

                    //Втора заявка към /reverse, за да вземем adress1 и city
                    try
                    {
                        string reverseResponse = await client.GetStringAsync($"{Settings.PostCodeApiUrl}/reverse?lat={result.Lat}&lon={result.Lon}&format=jsonv2");
                        var reverseResult = JsonConvert.DeserializeObject<FensaVexCodeResult>(reverseResponse);
                        result.Address = reverseResult.Address;
                    }
                    catch (Exception ex)
                    {
                        result.ErrorMessage = ex.Message;
                    }
                }
                else
                {
                    result.ErrorMessage = "No results found.";
                }

                return result;
            }
        }
    }
}
