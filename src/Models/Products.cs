/*
 * Entity class for a product row, mapped to the ProductsModel entity type with an integer key and
 * string name, price and description. Each setter reports the change before and after storing, so
 * the owning ObjectContext can track it for SaveChanges. CreateProducts builds an instance with
 * the three required values.
 */
namespace MyShop.Models
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityType(NamespaceName="ProductsModel", Name="Products")]
    [Serializable()]
    [DataContract(IsReference=true)]
    public class Products : EntityObject
    {
        public static Products CreateProducts(int productID, string name, string price)
        {
            // Description is left null, which the model allows.
            return new Products {
                ProductID = productID,
                Name = name,
                Price = price
            };
        }
        
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int ProductID
        {
            get
            {
                return _ProductID;
            }
            set
            {
                // Only the key skips notifications when the value is unchanged; the other setters
                // report on every assignment.
                if (_ProductID != value)
                {
                    ReportPropertyChanging("ProductID");
                    _ProductID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ProductID");
                }
            }
        }
        private int _ProductID;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                ReportPropertyChanging("Name");
                // Passing false marks the name as non-nullable, so a null assignment is rejected
                // rather than stored.
                _Name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Name");
            }
        }
        private string _Name;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string Price
        {
            get
            {
                return _Price;
            }
            set
            {
                ReportPropertyChanging("Price");
                // Price is kept as text, not a number, so the model does no numeric checks.
                _Price = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Price");
            }
        }
        private string _Price;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string Description
        {
            get
            {
                return _Description;
            }
            set
            {
                ReportPropertyChanging("Description");
                // True allows null, matching IsNullable on this property.
                _Description = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Description");
            }
        }
        private string _Description;
    }
}
