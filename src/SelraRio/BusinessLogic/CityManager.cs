/*
 * Wraps the City endpoints of the server API. The three read methods all post a QueryModel to
 * City/GetCitys and differ only in which filter they fill: none, CountyCityID or ID. Save returns
 * the ID from the saved row, and delete posts the bare ID.
 */
using Model.Table.StateCountyCityAndCity;
using SharedLibrary.City;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SelraRio.BusinessLogic
{
    public class CityManager
    {
        /// <summary>
        /// دریافت لیست شهر ها
        /// </summary>
        public List<CityRow> GetCitysList()
        {
            try
            {
                // No filter is set, so the query goes out with its default values.
                var query = new QueryModel();
                var apiResponse = API.Api.POST<List<CityRow>>("City/GetCitys", query);
                return apiResponse.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// دریافت لیست شهر ها بر اساس شهرستان ها
        /// </summary>
        public List<CityRow> GetCitysListByCountyCityID(int CountyCityID)
        {
            try
            {
                var query = new QueryModel
                {
                    CountyCityID = CountyCityID
                };
                // This is the same endpoint as GetCitysList, and only CountyCityID narrows the
                // result.
                var apiResponse = API.Api.POST<List<CityRow>>("City/GetCitys", query);
                return apiResponse.Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// دریافت شهر بر اساس آی دی
        /// </summary>
        public CityRow GetCityByID(int ID)
        {
            try
            {
                var query = new QueryModel
                {
                    ID = ID
                };
                var apiResponse = API.Api.POST<List<CityRow>>("City/GetCitys", query);
                // SingleOrDefault gives null when no row matches and throws when more than one
                // does; a null Data list also throws.
                return apiResponse.Data.SingleOrDefault();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// ذخیره شهر
        /// </summary>
        public int SaveCity(int? ID, int CountyCityID, string City, string CityEng)
        {
            try
            {
                // ID stays null for a new city, and the caller gets the stored ID back from the
                // response row.
                var model = new SaveModel
                {
                    ID = ID,
                    CountyCityID = CountyCityID,
                    City = City,
                    CityEng = CityEng
                };
                var apiResponse = API.Api.POST<CityRow>("City/SaveCity", model);
                return apiResponse.Data.ID;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// حذف شهر بر اساس آی دی
        /// </summary>
        public void DeleteCountyCityByID(int ID)
        {
            try
            {
                // The ID is posted as the whole request body rather than inside a model, and the
                // response is discarded.
                var apiResponse = API.Api.POST<string>("City/DeleteCityByID", ID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
