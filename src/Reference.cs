/*
 * Holds one species' reference range, with the bounds kept as unparsed text.
 */
namespace BrateLin
{
    class Reference
    {
        public string min;
        public string max;
        public string species_id;
    }
}
