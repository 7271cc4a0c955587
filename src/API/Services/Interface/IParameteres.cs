/*
 * Declares a contract that exposes a settable dictionary of named parameter values.
 */
using System.Collections.Generic;

namespace API.Services.Interface
{
    public interface IParameteres
    {
        Dictionary<string, object> Params { get; set; }

    }
}
