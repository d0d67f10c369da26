using System;
using System.Runtime.InteropServices;

namespace Sage.Messaging
{

	/// <summary>
	/// A  <b>Target</b> within the <see cref="IRoutingCatalog"/>.  	
	/// <b>IMPORTANT</b>: Changing an instance that is cached on a 
	/// MessageTargetDispatcher will <b>not</b> take effect unless the Cache 
	/// instance is removed. See <c>ITargetCache.RemoveUniversalTargets</c> 
	/// and <c>ITargetCache.RemoveRunningTargets</c>
	/// </summary>
	[Guid("32065AF8-3005-3DC2-BD5C-97EE1BD7150E"), 
		InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[ComVisible(true)]
	[AutomationProxy(true)]
	public interface IRoutingCatalogTarget
	{
		/// <summary>
		/// Key used by IRoutingCatalogTargets Find and Remove.
		/// </summary>
		string TargetId { get; set;}
		string ExecutionEnvironment { get; set;}
		string QualifiedTypeName { get; set;}
		string Assembly { get; set;}
		string Location { get; set;}
		string URI { get; set;}
		/// <summary>
		/// Flags such as HasReturnParams and CacheTarget are strings, as read from the catalog XML.
		/// </summary>
		string HasReturnParams {get; set;}	
	    string XPathExpression { get; set; } // used to discrminate one message from another
        string CacheTarget {get; set;}
		/// <summary>
		/// Names an IMessageTargetFactory to build this target.
		/// </summary>
		string FactoryId { get; set;}
		string Xml {get;}
	}
}
