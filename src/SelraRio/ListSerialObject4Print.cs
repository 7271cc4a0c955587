/*
 * Holds an array of entries, each carrying one string; both types just store and return what they
 * are given, with no checks or copying.
 */
using Model.View;
using SharedLibrary;
using Stimulsoft.Report;
using Stimulsoft.Report.Dictionary;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.Versioning;
using System.Windows.Forms;
using System.Xml.Serialization;


namespace SelraRio
{
    public class ListSerialObject4Print
    {
        /// <summary>
        /// Null until List is set; the setter keeps the caller's array itself, so later edits to it
        /// show through List.
        /// </summary>
        SerialObject4Print[] list;
        public SerialObject4Print[] List
        {
            get
            {
                return this.list;
            }

            set
            {
                this.list = value;
            }
        }

        public class SerialObject4Print
        {
            /// <summary>
            /// Null until Serial is assigned.
            /// </summary>
            string serial;
            public string Serial
            {
                get
                {
                    return this.serial;
                }

                set
                {
                    this.serial = value;
                }
            }
        }
    }
}
