/*
 * Asks the server to back up a database, given by name, to a given path. The call returns nothing
 * and the response is not read.
 */
using System.Collections.Generic;
namespace SelraRio.BusinessLogic
{
    public class BackupRestoreDatabaseManager
    {
        Dictionary<string, object> parameters;
        public void SaveBackup(string DatabaseName, string BackupPath)
        {
            parameters = new Dictionary<string, object>();
            parameters.Add("DatabaseName", DatabaseName);
            parameters.Add("BackupPath", BackupPath);
            API.Api.POST("BackupRestoreDatabase/SaveBackup", parameters);
        }
    }
}
