namespace SelraRio
{
    /// <summary>
    /// A name and its abbreviation, as a list item bound by DisplayMember "Name" and ValueMember "Abbreviation".
    /// </summary>
    public class af<TName, TAbbreviation>
    {
        public af(TName name, TAbbreviation abbreviation)
        {
            Name = name;
            Abbreviation = abbreviation;
        }

        public TName Name { get; set; }
        public TAbbreviation Abbreviation { get; set; }
    }
}
