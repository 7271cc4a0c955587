/*
 * One stored setting: an ID, a property name and its value, kept as a string.
 */
namespace SharedLibrary.Invoice
{
    public class InvoiceConfigModel
    {
        public int ID { get; set; }
        public string PropertyName { get; set; }
        public string Value { get; set; }
    }

}
