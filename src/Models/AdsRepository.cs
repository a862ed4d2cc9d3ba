/*
 * Supplies ad listings through the IAds interface, built in memory rather than loaded from any
 * store.
 */
using System.Collections.Generic;

namespace ViewComponentApplication.Models
{
    public interface IAds
    {
        List<Ads> FillAds();
    }

    public class AdsRepository : IAds
    {
        /// <summary>
        /// Each call builds a new list holding the same two entries.
        /// </summary>
        public List<Ads> FillAds()
        {
            return new List<Ads>()
            {
                new Ads(){Id=1001, Title="موبایل آیفون ایکس", Des="در حد نو و 2 ماه کارکرد"},
                new Ads(){Id=1002, Title="لپ تاپ لنوو", Des="سری Ideapad z510 i7 8GB 1TB GT740"}
            };
        }
    }
}
