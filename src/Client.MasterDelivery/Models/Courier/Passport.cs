/*
 * Passport series and number; both properties bind to JSON by their own names.
 */
namespace Client.MasterDelivery.Models.Courier
{
    public class Passport
    {
        public string Series { get; set; }
        public string Number { get; set; }
    }
}
