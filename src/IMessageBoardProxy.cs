using System.Runtime.InteropServices;

namespace Sage.Messaging
{
	/// <summary>
	/// Methods and properties that all proxies should popssess
	/// </summary>
	[ComVisible(false)] 
	public interface IMessageBoardProxy
	{
		/// <summary>
		/// Name of this message board proxy
		/// </summary>
		[ComVisible(false)]
		string Name {get; set;}

		/// <summary>
		/// Is this message board a proxy?	Also can infer  this the RemoteServerInfo exists
		/// </summary>
		[ComVisible(false)]
		bool HasInnerMessageBoard {get;}

		/// <summary>
		/// Does this proxy message board have to exist or can it be created by the call
		/// </summary>
		[ComVisible(false)]
		bool MustExist {get;set;}
	}
}
