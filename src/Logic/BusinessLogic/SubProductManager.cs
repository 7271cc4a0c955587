/*
 * Wraps sub-product operations as POST calls on the remote API, grouped into sub-products and
 * their property, type and stuff-group links. Each method builds a query or save model, or passes
 * an ID, and posts it through Api.POST to a route under SubProduct/. It then returns the response
 * Data, an ID or nothing. The class keeps no state, so its methods can be called in any order, and
 * GetBindingListSubProduct is the only one that builds on another method here. Failures are
 * handled differently from method to method: some throw with the server Message, some return null
 * or an empty list, and some never look at the result.
 */
using API;
using Common;
using SharedLibrary.SubProduct;
using SharedLibrary.SubProduct.SubProductXProperties;
using SharedLibrary.SubProduct.SubProductXStuffGroup;
using SharedLibrary.SubProduct.SubProductXTypes;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using SubProduct = SharedLibrary.SubProduct;
using SubProductXProperties = SharedLibrary.SubProduct.SubProductXProperties;
using SubProductXStuffGroup = SharedLibrary.SubProduct.SubProductXStuffGroup;
using SubProductXTypes = SharedLibrary.SubProduct.SubProductXTypes;

namespace Logic.BusinessLogic
{
    /// <summary>
    /// Has no fields, so an instance carries nothing from one call to the next and can be recreated
    /// freely.
    /// </summary>
    public class SubProductManager
    {

        #region SubProduct
        /// <summary>
        /// Sends ProductID and the IsActive filter unchanged, including a null IsActive, and
        /// returns Data directly without checking IsSuccess.
        /// </summary>
        public List<SubProduct.ViewModel> GetSubProductByProductID(int ProductID, bool? IsActive)
        {

            try
            {
                var openTransactions = Api.POST<List<SharedLibrary.SubProduct.ViewModel>>("SubProduct/GetSubProductByProductID", new SubProduct.QueryModel
                {
                    ProductID = ProductID,
                    IsActive = IsActive,
                });
                return openTransactions.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Builds a BindingList so that a bound grid can see rows added or removed later. Each row
        /// is a new ViewModel that copies only ID, IsActive, Name, NameEng, Code and RowStatus from
        /// the fetched item, so any other field stays at its default.
        /// </summary>
        public IList<SubProduct.ViewModel> GetBindingListSubProduct(int ProductID, bool? IsActive = null)
        {

            try
            {
                IList<SubProduct.ViewModel> ret = new BindingList<SubProduct.ViewModel>();
                var list = GetSubProductByProductID(ProductID, IsActive);
                foreach (var item in list)
                {
                    ret.Add(new SubProduct.ViewModel
                    {
                        ID = item.ID,
                        IsActive = item.IsActive,
                        Name = item.Name,
                        NameEng = item.NameEng,
                        Code = item.Code,
                        RowStatus = item.RowStatus,
                    });
                }

                return ret;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Posts to the same list route as GetSubProductByProductID but adds ID to the query. Any
        /// narrowing by ID therefore happens only through the posted query: this code compares no
        /// IDs and takes the first item, or null when the list is empty.
        /// </summary>
        public SubProduct.ViewModel GetSubProductByID(int ProductID, int ID, bool? IsActive = null)
        {

            try
            {
                var delivery = Api.POST<List<SharedLibrary.SubProduct.ViewModel>>("SubProduct/GetSubProductByProductID", new SubProduct.QueryModel
                {
                    ProductID = ProductID,
                    IsActive = IsActive,
                    ID = ID,

                });
                return delivery.Data.FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
        /// Posts the bare ID and discards the response, so only an exception thrown by Api.POST
        /// reaches the caller.
        /// </summary>
        public void DeleteSubProductByID(int ID)
        {
            try
            {
                var delivery = Api.POST<string>("SubProduct/DeleteSubProductByID", ID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// On success it returns the ID of the saved ViewModel. On failure it throws an Exception
        /// carrying the server Message, and the catch block passes that exception on to the caller.
        /// </summary>
        public int SaveSubProduct(SubProduct.SaveModel saveModel)
        {
            try
            {
                var res = Api.POST<SubProduct.ViewModel>("SubProduct/SaveSubProduct", saveModel);
                if (res.IsSuccess)
                {
                    return res.Data.ID;
                }
                else
                {
                    throw new Exception(res.Message);
                }
            }
            catch (Exception EX)
            {
                throw EX;
            }
        }

        #endregion
        #region SubProductXProperties
        /// <summary>
        /// Lighter variant of GetSubProductXPropertiesBySubProductID: it returns only an int array
        /// from Data instead of view models.
        /// </summary>
        public int[] GetSimpleSubProductXPropertiesBySubProductID(int SubProductID)
        {

            try
            {
                var openTransactions = Api.POST<int[]>("SubProduct/SubProductXProperties/GetSimpleSubProductXPropertiesBySubProductID", new SubProductXProperties.QueryModel
                {
                    SubProductID = SubProductID

                });
                return openTransactions.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
        /// Uses the same QueryModel shape as the simple variant but returns full view models; Data
        /// is returned without checking IsSuccess.
        /// </summary>
        public List<SubProductXProperties.ViewModel> GetSubProductXPropertiesBySubProductID(int SubProductID)
        {

            try
            {
                var openTransactions = Api.POST<List<SubProductXProperties.ViewModel>>("SubProduct/SubProductXProperties/GetSubProductXPropertiesBySubProductID", new SubProductXProperties.QueryModel
                {
                    SubProductID = SubProductID

                });
                return openTransactions.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
        /// The response is assigned but never inspected, so a failure the server reports does not
        /// surface here.
        /// </summary>
        public void DeleteSubProductXPropertiesByID(int ID)
        {
            try
            {
                var res = Api.POST<string>("SubProduct/SubProductXProperties/DeleteSubProductXPropertiesByID", ID);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
        /// Unlike SaveSubProduct, a failed save returns null instead of throwing, so callers must
        /// check for null before using the result.
        /// </summary>
        public SubProductXProperties.SaveModel SaveSubProductXProperties(SubProductXProperties.SaveModel saveModel)
        {
            try
            {
                var res = Api.POST<SubProductXProperties.SaveModel>("SubProduct/SubProductXProperties/SaveSubProductXProperties", saveModel);
                if (res.IsSuccess)
                {
                    return res.Data;
                }
                else
                {
                    return null;
                }

            }
            catch (Exception EX)
            {
                throw EX;
            }

        }


        #endregion
        #region SubProductXTypes
        /// <summary>
        /// Uses QueryModelSimple rather than QueryModel and returns only an int array.
        /// </summary>
        public int[] GetSimpleSubProductXTypesBySubProductID(int SubProductID)
        {

            try
            {
                var openTransactions = Api.POST<int[]>("SubProduct/SubProductXTypes/GetSimpleSubProductXTypesBySubProductID", new SubProductXTypes.QueryModelSimple
                {
                    SubProductID = SubProductID

                });
                return openTransactions.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
        /// The caller builds the whole QueryModel, so any filtering beyond SubProductID comes from
        /// the caller, not from this method.
        /// </summary>
        public List<SubProductXTypes.ViewModel> GetSubProductXTypesBySubProductID(SubProductXTypes.QueryModel queryModel)
        {

            try
            {
                var openTransactions = Api.POST<List<SubProductXTypes.ViewModel>>("SubProduct/SubProductXTypes/GetSubProductXTypesBySubProductID", queryModel);
                return openTransactions.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }


        }
        /// <summary>
        /// Unlike the other single-row deletes except the stuff-group one, a response with
        /// IsSuccess false throws with the server Message.
        /// </summary>
        public void DeleteSubProductXTypesByID(int ID)
        {
            try
            {
                var res = Api.POST<string>("SubProduct/SubProductXTypes/DeleteSubProductXTypesByID", ID);
                if (!res.IsSuccess)
                {
                    throw new Exception(res.Message);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// A failed save gives null rather than an exception, the same as the properties and
        /// stuff-group saves.
        /// </summary>
        public SubProductXTypes.SaveModel SaveSubProductXTypes(SubProductXTypes.SaveModel saveModel)
        {
            try
            {
                var res = Api.POST<SubProductXTypes.SaveModel>("SubProduct/SubProductXTypes/SaveSubProductXTypes", saveModel);
                if (res.IsSuccess)
                {
                    return res.Data;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception EX)
            {
                throw EX;
            }
        }
        /// <summary>
        /// Sends the whole list in one request. The int array the route returns is not read, and a
        /// response with IsSuccess false throws with its Message.
        /// </summary>
        public void BulkSaveSubProductXTypes(List<SubProductXTypes.SaveModel> saveModel)
        {
            try
            {
                var res = Api.POST<int[]>("SubProduct/SubProductXTypes/BulkSaveSubProductXTypes", saveModel);

                if (!res.IsSuccess)
                {
                    throw new Exception(res.Message);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
        /// Posts the whole ID array in one call and ignores the result, so a failure the server
        /// reports is not raised.
        /// </summary>
        public void BulkDeleteSubProductXTypesByIDs(int[] IDs)
        {
            try
            {
                var res = Api.POST<string>("SubProduct/SubProductXTypes/BulkDeleteSubProductXTypesByIDs", IDs);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }


        #endregion
        #region SubProductXStuffGroup
        /// <summary>
        /// Falls back to a new empty list when IsSuccess is false, so a failed call looks the same
        /// to the caller as a sub-product with no stuff groups.
        /// </summary>
        public List<SubProductXStuffGroup.ViewModel> GetSubProductXStuffGroupBySubProductID(SubProductXStuffGroup.QueryModel queryModel)
        {

            try
            {
                var res = Api.POST<List<SubProductXStuffGroup.ViewModel>>("SubProduct/SubProductXStuffGroup/GetSubProductXStuffGroupBySubProductID", queryModel);
                return res.IsSuccess ? res.Data : new List<SubProductXStuffGroup.ViewModel>();
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Returns Data directly without checking IsSuccess, as the other simple variants do.
        /// </summary>
        public int[] GetSimpleSubProductXStuffGroupBySubProductID(int SubProductID)
        {

            try
            {
                var openTransactions = Api.POST<int[]>("SubProduct/SubProductXStuffGroup/GetSimpleSubProductXStuffGroupBySubProductID", new SubProductXStuffGroup.QueryModelSimple
                {
                    SubProductID = SubProductID

                });
                return openTransactions.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
        /// Returns null when IsSuccess is false, so callers must null-check before reading the
        /// saved model.
        /// </summary>
        public SubProductXStuffGroup.SaveModel SaveSubProductXStuffGroup(SubProductXStuffGroup.SaveModel saveModel)
        {
            try
            {
                var res = Api.POST<SubProductXStuffGroup.SaveModel>("SubProduct/SubProductXStuffGroup/SaveSubProductXStuffGroup", saveModel);
                if (res.IsSuccess)
                {
                    return res.Data;
                }
                else
                {
                    return null;
                }

            }
            catch (Exception EX)
            {
                throw EX;
            }

        }
        public void DeleteSubProductXStuffGroupByID(int ID)
        {

            try
            {
                // An ID of -1 returns before any request is made, so passing -1 deletes nothing
                // and cannot fail. Any other ID is posted, and a response with IsSuccess false
                // throws with the server Message.
                if (ID == -1)
                { return; }
                var res = Api.POST<string>("SubProduct/SubProductXStuffGroup/DeleteSubProductXStuffGroupByID", ID);

                if (!res.IsSuccess)
                {
                    throw new Exception(res.Message);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion
    }
}
