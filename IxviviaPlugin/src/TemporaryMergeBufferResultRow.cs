/*
 * Extends ResultRow with Layer and Link strings and carries them through serialization.
 * GetObjectData writes the base one-row table first, then the two strings under "Layer" and
 * "Link". The private deserialization constructor rebuilds the base row before reading those same
 * keys. Instances come only from Create, which sets the inherited DataRow through its protected
 * setter.
 */
using System;
using System.Data;
using System.Security;
using System.Security.Permissions;
using System.Runtime.Serialization;

namespace Ixvivia.Plugin
{
    [Serializable()]
    public class TemporaryMergeBufferResultRow : ResultRow
    {
        public string Layer { get; private set; }
        public string Link { get; private set; }

        private TemporaryMergeBufferResultRow() { }

        public static TemporaryMergeBufferResultRow Create(DataRow dataRow, string layer, string link)
        {
            TemporaryMergeBufferResultRow resultRow = new TemporaryMergeBufferResultRow();
            resultRow.DataRow = dataRow;
            resultRow.Layer = layer;
            resultRow.Link = link;
            return resultRow;
        }

        private TemporaryMergeBufferResultRow(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            this.Layer = info.GetString("Layer");
            this.Link = info.GetString("Link");
        }

        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("Layer", Layer);
            info.AddValue("Link", Link);
        }
    }
}
