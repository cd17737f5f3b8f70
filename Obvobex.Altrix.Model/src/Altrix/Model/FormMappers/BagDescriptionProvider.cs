/*
 * Supplies component-model type descriptors so that a property query on an IBag instance returns
 * the bag's own property set. The provider wraps the default descriptor for Bag in a
 * BagTypeDescriptor and passes the instance along. The descriptor then asks the bag for its
 * properties.
 */
using System;
using System.ComponentModel;

namespace Obvobex.Altrix.Model.FormMappers
{
    internal sealed class BagDescriptionProvider : TypeDescriptionProvider
    {
        private TypeDescriptionProvider _baseProvider;

        public BagDescriptionProvider()
        {
            // Taken once at construction, so base descriptions come from the provider registered
            // for Bag at that moment.
            _baseProvider = TypeDescriptor.GetProvider(typeof(Bag));
        }

        public override ICustomTypeDescriptor GetTypeDescriptor(Type objectType, object instance)
        {
            return new BagTypeDescriptor(this, _baseProvider.GetTypeDescriptor(objectType, instance), instance as IBag);
        }
    }

    internal sealed class BagTypeDescriptor : CustomTypeDescriptor
    {
        private IBag bag;

        public BagTypeDescriptor(BagDescriptionProvider provider, ICustomTypeDescriptor descriptor, IBag bag)
            : base(descriptor)
        {
            this.bag = bag;
        }

        /// <summary>
        /// The attribute filter is dropped: both overloads return the same collection, so filtering
        /// by attribute still yields every property.
        /// </summary>
        public override PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {
            return GetProperties();
        }

        public override PropertyDescriptorCollection GetProperties()
        {
            // Falls back to the base descriptor's properties when the instance is not an IBag,
            // including type-level queries with no instance.
            if (bag != null) return bag.GetProperties();
            else return base.GetProperties();
        }
    }
}
