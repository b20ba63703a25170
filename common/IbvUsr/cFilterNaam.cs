namespace IbvUsr
{
    /// <summary>
    /// The customer's own names of the filter fields, as ProjectDatabase.LoadFilterNames reads them.
    /// </summary>
    public class cFilterNaam
    {
        /// <summary>
        /// Every member is text, including t232nr, t234nr and t236nr. Each stays null until
        /// LoadFilterNames sets it, so readers must allow null for a name that was never filled.
        /// </summary>
        public string cp1_naam { get; set; }
        public string cp2_naam { get; set; }
        public string cp3_naam { get; set; }
        public string obj1_naam { get; set; }
        public string obj2_naam { get; set; }
        public string obj3_naam { get; set; }
        public string obj4_naam { get; set; }
        public string obj5_naam { get; set; }
        public string objreg1_naam { get; set; }
        public string rel1_naam { get; set; }
        public string rel2_naam { get; set; }
        public string rel3_naam { get; set; }
        public string rel4_naam { get; set; }
        public string rel5_naam { get; set; }
        public string rel6_naam { get; set; }
        public string rel7_naam { get; set; }
        public string rel8_naam { get; set; }
        public string t232nr { get; set; }
        public string t234nr { get; set; }
        public string t236nr { get; set; }
    }
}
