/*
 * Holds a state's plain and Eng names with a nullable ID that may be left unset.
 */
using System;

namespace SharedLibrary.State
{
    public class SaveModel
    {
        public Nullable<int> ID { get; set; }
        public string State { get; set; }
        public string StateEng { get; set; }
    }
}
