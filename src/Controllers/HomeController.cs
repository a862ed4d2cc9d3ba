/*
 * Renders the view resolved for the Index action of the home controller.
 */
using Microsoft.AspNetCore.Mvc;

namespace ViewComponentApplication.Controllers
{
    public class HomeController : Controller
    {
        public IActionResult Index()
        {
            return View();
        }
    }
}
