/*
 * Receives the three _ITSObjectEvents callbacks from COM and forwards each one, with its arguments
 * unchanged, to its delegate field when that field is set. The event provider in this document
 * creates one instance per added handler. It sets only the matching delegate and the Advise
 * cookie, so calls for the other two events on that instance are ignored.
 */
using System.Security.Permissions;
using System.Runtime.InteropServices;

namespace LANNOLOR.TimeSeries
{
	[ClassInterface(ClassInterfaceType.None),TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class _ITSObjectEvents_SinkHelper : LANNOLOR.TimeSeries._ITSObjectEvents
	{

		public LANNOLOR.TimeSeries._ITSObjectEvents_OnItemRemovedEventHandler m_OnItemRemovedDelegate;
		public LANNOLOR.TimeSeries._ITSObjectEvents_OnItemAddedEventHandler m_OnItemAddedDelegate;
		public LANNOLOR.TimeSeries._ITSObjectEvents_OnDeleteValueChangedEventHandler m_OnDeleteValueChangedDelegate;
		/// <summary>
		/// Cookie from Advise; the provider passes it to Unadvise on removal or teardown.
		/// </summary>
		public int m_dwCookie;
		
		public void OnItemRemoved(object sender, int itemNr, object item)
		{
			if (m_OnItemRemovedDelegate != null)
			{
				m_OnItemRemovedDelegate(sender, itemNr, item);
			}
		}

		public void OnItemAdded(object sender, int itemNr)
		{
			if (m_OnItemAddedDelegate != null)
			{
				m_OnItemAddedDelegate(sender, itemNr);
			}
		}

		public void OnDeleteValueChanged(object sender, double oldDeleteValue)
		{
			if (m_OnDeleteValueChangedDelegate != null)
			{
				m_OnDeleteValueChangedDelegate(sender, oldDeleteValue);
			}
		}

		internal _ITSObjectEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnItemRemovedDelegate = null;
			m_OnItemAddedDelegate = null;
			m_OnDeleteValueChangedDelegate = null;
		}
	}
}
