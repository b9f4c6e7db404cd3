/*
 * Lists, shows and creates products through one entity context that lives as long as the
 * controller; a posted product is validated, saved, then redirected to the list.
 */
using System;
using System.Data.Entity.Core.EntityClient;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.Mvc;

namespace MyShop.Controllers
{
    public class ProductsController : Controller
    {
        /// <summary>
        /// Shared by every action and released in Dispose.
        /// </summary>
        MyShop.Models.ProductsEntities data = new MyShop.Models.ProductsEntities();
        public ActionResult Index()
        {
            var model = data.Products.ToList();
            return View(model);
        }

        public ActionResult Details(int ID)
        {
            // A missing ID gives null here, which becomes a 404 response.
            var product = data.Products.Where(p => p.ProductID == ID).FirstOrDefault();
            if (product == null)
                return HttpNotFound();
            return View(product);
        }

        public ActionResult Create()
        {
            return View();
        }

        [HttpPost]
        public ActionResult Create(MyShop.Models.Products pro)
        {
            // Invalid input redisplays the form with the posted values.
            if (!ModelState.IsValid)
                return View(pro);
            data.Products.AddObject(pro);
            // Writes the added object to the store; AddObject alone only tracks it in the context.
            data.SaveChanges();
           
            return RedirectToAction("Index");
        }

        protected override void Dispose(bool disposing)
        {
            data.Dispose();
            base.Dispose(disposing);
        }
    }
}
