/*
 * Holds a dictionary of named parameters for the IParameteres interface; it is null until a caller
 * assigns Params.
 */
using System.Collections.Generic;
using API.Services.Interface;

namespace API.Services
{
    public class ParameteresRepository : IParameteres
    {
        #region Fields
        Dictionary<string, object> _params;
        #endregion

        #region Implement interface
        public Dictionary<string, object> Params { get => _params; set => _params = value; }
        #endregion
    }
}
