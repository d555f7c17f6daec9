/*
 * Holds the player's mails in an observable collection. The init message adds each mail not
 * already present, together with its currency, general and item attachments filtered by MailID.
 * The claim handler strips attachments from a matching mail, the delete handler removes it, and
 * logout empties the list.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using ixtador;

public class MailManager
{
	public MailManager()
	{
		ClientMailLists = new Ty.ObservableCollection<ClientMail>();
		ixtador.InitMail_S2C.Received += InitMail_S2C_Received;
	}

	public Ty.ObservableCollection<ClientMail> ClientMailLists { get; private set; }

	private void InitMail_S2C_Received(ixtador.InitMail_S2C obj, object data)
	{
		if (obj.MailList == null)
			return;

		foreach (Mail mail in obj.MailList)
		{
			if (mail == null)
				continue;

			// Existing IDs are skipped, so a repeated init merges instead of duplicating, and
			// mails missing from a later init stay in the list.
			if (ClientMailLists.Any((ClientMail item) => (item.Mail.MailID == mail.MailID)))
				continue;

			// Each attachment argument is null when the message lacks that list, otherwise a
			// filter over it by this mail's ID.
			ClientMailLists.Add(new ClientMail(
				mail,
				(obj.MailHuobiList == null) ? null : obj.MailHuobiList.Where((MailHuobi huobi) => huobi.MailID == mail.MailID),
				(obj.MailWujiangList == null) ? null : obj.MailWujiangList.Where((MailWujiang wujiang) => wujiang.MailID == mail.MailID),
				(obj.MailItemList == null) ? null : obj.MailItemList.Where((MailItem item) => item.MailID == mail.MailID)
				));
		}

		// Fires once per message, even when no mail was added.
		EventManager.Notify(SCEvent.Net_Mail);

	}

	public void LingquMail_S2C_Received(ixtador.LingquMail_S2C obj, object data)
	{
		// A MailID that is not listed is ignored.
		ClientMail mail = ClientMailLists.FirstOrDefault((ClientMail m) => (m.Mail.MailID == obj.MailID));
		if (mail != null)
		{
			mail.RemoveAllAttachment();
		}
	}

	public void DeleteMail_S2C_Received(DeleteMail_S2C obj, object data)
	{
		ClientMail mail = ClientMailLists.FirstOrDefault((ClientMail m) => (m.Mail.MailID == obj.MailID));
		if (mail != null)
		{
			ClientMailLists.Remove(mail);
		}
	}

	internal void LogOutClearData()
	{
		this.ClientMailLists.Clear();
	}
}
