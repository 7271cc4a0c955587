/*
 * Wraps the driver endpoints of the Api class: it reads the driver list, reads one driver by ID,
 * saves a driver and deletes one. Each method makes a single GET or POST and hands the response's
 * Data back to the caller. Exceptions from the calls are rethrown to the caller.
 */
using API;
using Common;
using SharedLibrary.Driver;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SelraRio.BusinessLogic
{
    public class DriverManager
    {
        public List<ViewModel> GetDriversList()
        {
            try
            {     
                var result = Api.GET<List<ViewModel>>("Driver/GetDrivers");
                return result.Data;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public ViewModel GetDriverByID(int ID)
        {
            try
            {     
                var result = Api.POST<List<ViewModel>>("Driver/GetDriverByID", new QueryModel() 
                { 
                    ID = ID
                });
                // SingleOrDefault gives null when the response list is empty and throws when it
                // holds more than one driver.
                return result.Data.SingleOrDefault();
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        public int SaveDriver(int? ID, string Driver, string DriverMobile, string CarryMachine, string MachineNo, string CertificationNo)
        {
            try
            {
                // An ID of -1 is sent as null, and any other value, null included, is sent as
                // given. The returned ID is read from the ViewModel that the save call sends back.
                var saveDriverModel = new SaveModel()
                {
                    ID = ID == -1 ? null : ID,
                    Driver = Driver,
                    DriverMobile = DriverMobile,
                    CertificationNo = CertificationNo,
                    MachineNo = MachineNo,
                    CarryMachine = CarryMachine
                };
                var result = Api.POST<ViewModel>("Driver/SaveDriver", saveDriverModel);
                return result.Data.ID;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        public void DeleteDriverByID(int ID)
        {
            try
            {     
                // The bare ID is posted as the body, and the string response is not used.
                var result = Api.POST<string>("Driver/DeleteDriverByID", ID);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
