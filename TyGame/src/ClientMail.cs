/*
 * Wraps a mail record for display. It merges the mail's three kinds of attachment into one list,
 * and turns the raw send time and the ID-flagged text fields into display strings. Attachments
 * come only from the constructor's arguments, and RemoveAllAttachment only empties that list.
 * Sender, Title and Content go through NameManager.FindNameById when their flag is set and the
 * field parses as an integer.
 */
using System;
using System.Collections.Generic;
using ixtador;
using Ty;

[TyBindableType]
public class ClientMail
{
    public ClientMail(ixtador.Mail mail,
        IEnumerable<MailHuobi> mailHuobis,
        IEnumerable<MailWujiang> mailWujiangs,
        IEnumerable<MailItem> mailItems)
    {
        Mail = mail;
        // A null mail is replaced by an empty one, so the getters below can read its fields
        // without guarding against null.
        if(Mail == null)
        {
           Mail = new Mail();
        }
        // Attachments are appended in a fixed order: every MailHuobi first, then MailWujiang, then
        // MailItem. A null sequence is skipped rather than treated as an error.
        AllAttachments = new ObservableCollection<object>();
        if(mailHuobis != null)
        {
            var e = mailHuobis.GetEnumerator();
            while (e.MoveNext())
            {
                AllAttachments.Add(e.Current);
            }
        }

        if(mailWujiangs != null)
        {
            var e = mailWujiangs.GetEnumerator();
            while (e.MoveNext())
            {
                AllAttachments.Add(e.Current);
            }
        }

        if(mailItems != null)
        {
            var e = mailItems.GetEnumerator();
            while (e.MoveNext())
            {
                AllAttachments.Add(e.Current);
            }
        }
    }
       
      public Mail Mail { get; private set; }


    /// <summary>
    /// 邮件发送时间
    /// </summary>
    public string TimeStr
    {
        get
        {
            if(Mail == null)
            {
                return string.Empty;
            }
            // Mail.Time is read as a tick count. The fields are not zero-padded, so a minute of 7
            // prints as "7", not "07".
            DateTime date = new DateTime(Mail.Time);
            return string.Format("{0}.{1}.{2} {3}:{4}", date.Year, date.Month, date.Day, date.Hour, date.Minute);
        }
    }

    /// <summary>
    /// 邮件失效时间
    /// </summary>
    public string InValidTimeStr
    {
        get
        {
            if (Mail == null)
            {
                return string.Empty;
            }
            // Expiry is the send time plus exactly 30 days, formatted the same way as TimeStr.
            DateTime date = new DateTime(Mail.Time) + TimeSpan.FromDays(30);
            return string.Format("{0}.{1}.{2} {3}:{4}", date.Year, date.Month, date.Day, date.Hour, date.Minute);
        }
    }

    public string Sender
    {
        get 
        {
            // Example: with the flag set and Sender "123", the text for name ID 123 is returned,
            // or an empty string if that ID has no entry. A non-numeric Sender falls through to
            // the raw value.
            if(Mail.IsSenderUseAsID)
            {
                int id = 0;
                if(int.TryParse(Mail.Sender,out id))
                {
                    return NameManager.FindNameById(id);
                }
            }
            return Mail.Sender; 
        }
    }

    public string Title
    {
        get
        {
            if (Mail.IsTitleUseAsID)
            {
                int id = 0;
                if (int.TryParse(Mail.Title, out id))
                {
                    return NameManager.FindNameById(id);
                }
            }
            return Mail.Title;
        }
    }

    public string Content
    {
        get
        {
            if (Mail.IsContentUseAsID)
            {
                int id = 0;
                if (int.TryParse(Mail.Content, out id))
                {
                    return NameManager.FindNameById(id);
                }
            }
            return Mail.Content;
        }
    }

    public ObservableCollection<object> AllAttachments { get; private set; }

    public void RemoveAllAttachment()
    {
        AllAttachments.Clear();
    }

}
