/*
 * Object context for the ProductsEntities container, exposing the Products set and turning lazy
 * loading on in each constructor.
 */
namespace MyShop.Models
{
    using System.Data.Entity.Core.EntityClient;
    using System.Data.Entity.Core.Objects;

    public class ProductsEntities : ObjectContext
    {
        /// <summary>
        /// Reads the connection string named ProductsEntities from the application configuration.
        /// </summary>
        public ProductsEntities()
            : base("name=ProductsEntities", "ProductsEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        public ProductsEntities(string connectionString)
            : base(connectionString, "ProductsEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        public ProductsEntities(EntityConnection connection)
            : base(connection, "ProductsEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        #region ObjectSet Properties

        private ObjectSet<Products> _Products;

        public ObjectSet<Products> Products
        {
            // Creates the set on first access and reuses it afterwards.
            get { return _Products  ?? (_Products = CreateObjectSet<Products>("Products")); }
        }

        #endregion

        #region AddTo Methods

        /// <summary>
        /// Same effect as adding through the Products set; saving still needs SaveChanges.
        /// </summary>
        public void AddToProducts(Products products)
        {
            base.AddObject("Products", products);
        }

        #endregion

    }
}
