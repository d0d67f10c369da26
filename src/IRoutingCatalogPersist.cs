using System;
using System.Runtime.InteropServices;

namespace Sage.Messaging
{
	/// <summary>
	/// File save/load logic for a <see cref="IRoutingCatalog"/> the IRoutingCatalog 
	/// is a property on various classes, <see cref="IMessageBoard"/> and 
	/// <see cref="IMessageBoardHostController"/>
	/// </summary>
	[Guid("48EDACB1-4298-3FBA-B856-6BA8CE0114BF"), 
	     InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[ComVisible(true)]
	[AutomationProxy(true)]
	public interface IRoutingCatalogPersist
	{
		/// <summary>
		/// Create, Load and Save use this name; the CreateFile, LoadFrom and SaveTo variants take
		/// the name as an argument.
		/// </summary>
		string FileName { get; set;}
		/// <summary>
		/// Create catalog using this.FileName
		/// </summary>
		void Create();
		/// <summary>
		/// Load from this.FileName
		/// </summary>
		void Load();
		/// <summary>
		/// Save to this.FileName
		/// </summary>
		void Save();
		/// <summary>
		/// Create to fileName
		/// </summary>
		/// <param name="fileName">target filename</param>
		void CreateFile(string fileName);
		/// <summary>
		/// Load from fileName into the IRoutingCatalog.RoutingCatalogMessages
		/// </summary>
		/// <param name="fileName">source filename</param>
		void LoadFrom(string fileName);
		/// <summary>
		/// Save to fileName
		/// </summary>
		/// <param name="fileName">target filename</param>
		void SaveTo(string fileName);
	}
}
