/*
 * Mailbox attachment whose single operation is to unpack itself.
 */
using UnityEngine;

namespace Technology.Core.Mailbox
{
	public interface IAttachment
	{
		void Unpack();
	}
}
