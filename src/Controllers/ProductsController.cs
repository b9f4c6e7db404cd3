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
        MyShop.Models.ProductsEntities data = new MyShop.Models.ProductsEntities();
        public ActionResult Index()
        {
            var model = data.Products.ToList();
            return View(model);
        }

        public ActionResult Details(int ID)
        {
            var product = data.Products.Where(p => p.ProductID == ID).First();
            return View(product);
        }

        public ActionResult Create()
        {
            return View();
        }

        [HttpPost]
        public ActionResult Create(MyShop.Models.Products pro)
        {
            data.Products.AddObject(pro);
            data.SaveChanges();
           
            return RedirectToAction("Index");
        }
    }
}
