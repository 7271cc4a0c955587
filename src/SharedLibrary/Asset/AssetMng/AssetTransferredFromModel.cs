/*
 * Marks one asset record, keyed by a Guid, as checked or not.
 */
using System;


namespace SharedLibrary.Asset.AssetMng
{
    public class AssetTransferredFromModel
    {
        public Guid ID { get; set; }

        public bool IsChecked { get; set; }
    }
}
