using System;

using System.Runtime.Serialization;
using System.CodeDom.Compiler;

using Welririx.Core;
using Welririx.Core.Collections;
using Welririx.Core.Data;
using Welririx.Core.Diagnostics;
using Welririx.Core.Localization;
using Welririx.Core.Reflection;
using Welririx.Core.Serialization;
using Welririx.Core.Threading;
using Welririx.Core.Business;
using Welririx.Core.Business.Actions;
using Welririx.Property;

namespace Welririx.Property
{	
	/// <summary>
	/// PropertyStatusCollection
	/// </summary>	
	[Serializable]
	public class PropertyStatusCollection : PropertyStatusCollectionBase, IPropertyStatusCollection
	{

		/// <summary>
		/// Constructor
		/// </summary>
		public PropertyStatusCollection() : base()
		{
		}

		/// <summary>
		/// Deserialization constructor. Called when this Business Object is deserialized.
		/// </summary>
		/// <param name="info">SerializationInfo</param>
		/// <param name="context">StreamingContext</param>
		public PropertyStatusCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}		
	
	}
}
