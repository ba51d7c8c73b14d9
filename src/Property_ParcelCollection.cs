/*
 * Concrete, serializable collection type whose constructors only forward to
 * Property_ParcelCollectionBase, which registers PRCLKEY and PROPKEY on table PROPPARCEL as key
 * columns and parent linkages, then calls SetDefaultValues.
 */
using System;
using System.Xml.Serialization;
using System.Data.SqlTypes;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using System.Resources;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Attributes.Rules;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.ADO;
using Welririx.Core.Data.Paging;
using Welririx.Core.Logging;
using Welririx.Core.LoggingErrors;
using Welririx.Utility;

namespace Welririx.Property
{
    [Serializable]
    public class Property_ParcelCollection : Property_ParcelCollectionBase, IProperty_ParcelCollection
    {
        #region Variables and Properties
        /// <summary>
        /// Must be declared explicitly, because declaring the serialization constructor removes the
        /// implicit parameterless one.
        /// </summary>
        public Property_ParcelCollection()
            : base()
        {
            //All default implementations are in Base Class
        }

        /// <summary>
        /// Deserialization path; the base re-adds the key columns and linkages after its own base
        /// restore.
        /// </summary>
        public Property_ParcelCollection(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            //All default implementations are in Base Class
        }

        #endregion
    }
}
