/*
 * Receives IAds by constructor injection and renders its listings through the AdsList view, typed
 * as List<Ads>.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using ViewComponentApplication.Models;

namespace ViewComponentApplication.ViewComponents
{
    public class AdsComponent: ViewComponent
    {
        private IAds ads;
        public AdsComponent(IAds ads)
        {
            this.ads = ads;
        }
        
        public async Task<IViewComponentResult> InvokeAsync()
        {
            // FillAds is synchronous, and Task.FromResult only wraps its view result to fit the
            // async signature.
            return await Task.FromResult<IViewComponentResult>(View<List<Ads>>("AdsList", ads.FillAds()));
        }
    }
}
