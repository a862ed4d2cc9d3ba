/*
 * Sets up the web app. It registers AdsRepository as the IAds implementation for injection and
 * enables MVC with the default conventional route. Requests that MVC does not handle fall through
 * to a plain-text greeting.
 */
using System;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;
using ViewComponentApplication.Models;

namespace ViewComponentApplication
{
    public class Startup
    {
        public void ConfigureServices(IServiceCollection services)
        {
            // A transient lifetime gives each resolution, such as each AdsComponent, its own
            // repository instance.
            services.AddTransient<IAds, AdsRepository>();
            // UseMvcWithDefaultRoute needs the older router, so endpoint routing is turned off.
            services.AddMvc(options => options.EnableEndpointRouting = false);
        }

        public void Configure(IApplicationBuilder app, IHostingEnvironment env)
        {
            if (env.IsDevelopment()) {   
                app.UseDeveloperExceptionPage();           
            }
            app.UseMvcWithDefaultRoute();

            // This terminal middleware sits after MVC, so it runs only when no route handled the
            // request.
            app.Run(async (context) =>
            {
                await context.Response.WriteAsync("Hello World!");
            });
        }
    }
}
