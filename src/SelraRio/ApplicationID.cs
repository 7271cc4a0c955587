namespace SelraRio
{
    /// <summary>
    /// The application an object (menu, button) belongs to. The desktop program saves its tree as Web
    /// (Users.UserEditing.cs), reads it as Desktop (ObjectsManager) and marks its button rights 1 (ObjectUserManager): one application.
    /// </summary>
    public enum ApplicationID
    {
        Desktop = 1,
        Android = 2,
        Web = Desktop
    }
}
