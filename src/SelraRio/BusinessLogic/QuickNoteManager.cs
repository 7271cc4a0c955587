/*
 * Lists quick notes page by page and records their removal or use, all through the QuickNote
 * endpoints of the shared Api client. Both state changes post a SaveModel holding only the note
 * ID, the current user's name and, for removal, IsRemoved set to true. Replies to the state
 * changes are ignored.
 */
using API;
using SharedLibrary.QuickNote;
using System;
using System.Collections.Generic;
using Utility;

namespace SelraRio.BusinessLogic
{
    public class QuickNoteManager
    {
        public PagedResultDto<ViewModel> GetQuickNoteList(QueryModel queryModel)
        {
            try
            {
                var response = Api.POST<PagedResultDto<ViewModel>>("QuickNote/GetQuickNote", queryModel);
                // A failed reply returns an empty page with TotalCount 0 instead of null, so
                // paging code always gets a usable result.
                return response.IsSuccess ? response.Data : new PagedResultDto<ViewModel>
                {
                    Items = new List<ViewModel>(),
                    TotalCount = 0
                };
            }
            catch (Exception ex) { throw ex; }
        }

        public void RemoveStateQuickNote(Guid ID)
        {
            try
            {
                var model = new SaveModel();
                model.ID = ID;
                model.RemoverUserName = General.CurrentUserName;
                model.IsRemoved = true;

                var response = Api.POST<ViewModel>("QuickNote/SaveQuickNote", model);
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Marks a note as used by sending only LastUseUserName along with the ID; IsRemoved is
        /// left at the model's default.
        /// </summary>
        public void UseStateQuickNote(Guid ID)
        {
            try
            {
                var model = new SaveModel();
                model.ID = ID;
                model.LastUseUserName = General.CurrentUserName;

                var response = Api.POST<ViewModel>("QuickNote/SaveQuickNote", model);
            }
            catch (Exception ex) { throw ex; }
        }
    }
}
