using System.Runtime.InteropServices;

namespace Sage.Messaging
{
	/// <summary>
	/// Support method to determine if a named message board can be proxied
	/// Allows for naming conventions, such as being on the network, etc.
	/// </summary>
	[ComVisible(false)]
	public interface ISupportMessageBoardProxy
	{
        /// <summary>
        /// Parses the &lt;name&gt; in the following format : &lt;proxy&gt;-&lt;name&gt;
        /// </summary>
        bool CanParseName(string namedMsgBoard, out IMessageBoardProxy mbProxy);
	}
}
