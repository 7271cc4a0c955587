namespace SelraRio
{
    /// <summary>
    /// The application an object (menu, button) belongs to.
    /// </summary>
    public enum ApplicationID
    {
        Desktop = 1,
        Android = 2,
        Web = 3
    }
}
