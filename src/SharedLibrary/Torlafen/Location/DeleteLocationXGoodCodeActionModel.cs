/*
 * Identifies one location by Guid for a delete action.
 */
using System;


namespace SharedLibrary.Torlafen.Location
{
    public class DeleteLocationXGoodCodeActionModel
    {
        public Guid LocationId { get; set; }
    }
}
