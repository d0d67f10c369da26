using System;
using System.Runtime.InteropServices;

namespace Sage.Messaging
{
	/// <summary>
	/// Saves the message to storage.
	/// </summary>
	[Guid("197E435D-4369-4b18-AC61-3642154C4139"), 
		InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[ComVisible(true)]
	[AutomationProxy(true)]
	public interface IMessageWriter
	{
		/// <summary>
		/// Save to the writer storage type (in m_bXmlStorage parameter, string 
		/// for a file or another XMLDOM) and save to it.
		/// </summary>
		void SaveToStorage(object storage, string messageTypeDescriptor, object arguments);
		/// <summary>
		/// Same as SaveToStorage, but the storage is named by a location string.
		/// </summary>
		void SaveToStorageLocation(string storageLocation, string messageTypeDescriptor, object arguments);
	}
}
