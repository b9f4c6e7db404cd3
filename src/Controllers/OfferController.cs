/*
 * Renders the offer index view with no model or added data.
 */
using System;
using System.Web;
using System.Web.Mvc;

namespace MyShop.Controllers
{
    public class OfferController : Controller
    {
        //
        // GET: /Offer/

        public ActionResult Index()
        {
            return View();
        }

    }
}
