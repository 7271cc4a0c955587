/*
 * The class declares no members and carries no data.
 */
using Microsoft.Win32;

namespace SharedLibrary.StuffCompany
{
    public class SaveModel
    {
      
    }
}
