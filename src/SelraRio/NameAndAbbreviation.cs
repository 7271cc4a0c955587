namespace SelraRio
{
    /// <summary>
    /// A name and its abbreviation, as a list item bound by DisplayMember "Name" and ValueMember "Abbreviation".
    /// </summary>
    public class NameAndAbbreviation<TName, TAbbreviation>
    {
        public NameAndAbbreviation(TName name, TAbbreviation abbreviation)
        {
            Name = name;
            Abbreviation = abbreviation;
        }

        public TName Name { get; set; }
        public TAbbreviation Abbreviation { get; set; }
    }
}
