/*
 * Serves the home page, handing its view a welcome message through ViewBag, and a static about
 * page.
 */
using System;
using System.Web;
using System.Web.Mvc;

namespace MyShop.Controllers
{
    public class HomeController : Controller
    {
        public ActionResult Index()
        {
            ViewBag.Message = "Welcome to My Shop";

            return View();
        }

        public ActionResult About()
        {
            return View();
        }
    }
}
