/*
 * Unity component whose public methods serve as UI actions: two open fixed web pages, and one
 * composes a feedback email. SendEmail builds a prefilled body from system info, game currency
 * totals, the ticket count and the displayed version, escapes it with MyEscapeURL and hands a
 * mailto link to the platform.
 */
using UnityEngine;
using UnityEngine.UI;

public class Feedback : MonoBehaviour
{
    /// <summary>
    /// Its current text is copied into the email as the app version, so it must be assigned before
    /// SendEmail runs.
    /// </summary>
    [SerializeField] Text versionText = null;
    
    /// <summary>
    /// Supplies the ticket count for the email body.
    /// </summary>
    [SerializeField] private Tickets.Tickets tickets = null;
    public void OpenFeedbackPage()
    {
        Application.OpenURL("http://studio.example/pages/contact/");
    }

    public void OnClick_MoreGames()
    {
        Application.OpenURL("https://play.google.com/store/search?q=pub%3A%20Sample%20Studio%20Ltd&c=apps");
    }

    public void SendEmail()
    {
        string email = "support@studio.example";
        string subject = MyEscapeURL("Idle Royale Feedback/Bug");
        // All values are read when the method is called, so the email reflects the state at the
        // moment of the click.
        string body = MyEscapeURL("Hey, thank you for sending us a Mail. " +
                                  "When you send us a bug or feature request please describe the bug as detailed as you can, you can also add Screenshots here. " +
                                  "So there is a higher chance for us to find it and fix it. " +
                                  "If the bug is new you get 800 free tickets! Thank you for your help. 😍 (You can delete this text now )" +
                                  "\n\n\n\n\n" +
                                  "System info:" +
                                  SystemInfo.operatingSystem +
                                  "\n" +
                                  "Gun Parts:" +
                                  Utilities.NiceCurrencyFormat(GameManager.Instance.TotalGold, 2) + "\n" +
                                  "Tanks:" +
                                  Utilities.NiceCurrencyFormat(GameManager.Instance.TotalStars, 2) + "\n" +
                                  "Current Coins:" +
                                  Utilities.NiceCurrencyFormat(GameManager.Instance.TotalCoins, 2) + "\n" +
                                  "Tickets: " + tickets.GetTicketsCount() +
                                  "\n" +
                                  "App version:" +
                                  versionText.text + "\n" +
                                  "Device:" +
                                  SystemInfo.deviceModel + "\n" +
                                  "Device resulution:" +
                                  Screen.currentResolution);
        // Only the subject and body are escaped; the address is inserted as is.
        Application.OpenURL("mailto:" + email + "?subject=" + subject + "&body=" + body);
    }

    string MyEscapeURL(string url)
    {
        // EscapeURL encodes spaces as '+', which mail clients can show literally; a literal '+' is
        // already encoded as %2B, so only spaces are changed, e.g. "Idle Royale" becomes
        // "Idle+Royale" and then "Idle%20Royale".
        return WWW.EscapeURL(url).Replace("+", "%20");
    }
}
