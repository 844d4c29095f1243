/*
 * Runs Program once for each Feedback handler and checks the URL it prints; NiceCurrencyFormat is
 * also checked directly.
 */
using System;
using System.IO;
using Xunit;

public class FeedbackTests
{
    static string Run(string handler)
    {
        // Console output is captured and not restored afterwards; the stubbed OpenURL writes to
        // it, so the result holds the URL the handler opened.
        var output = new StringWriter();
        Console.SetOut(output);
        Program.Main(new[] { handler });
        return output.ToString().Trim();
    }

    [Fact]
    public void OpenFeedbackPage_OpensContactPage()
    {
        Assert.EndsWith("/pages/contact/", Run("OpenFeedbackPage"));
    }

    [Fact]
    public void OnClick_MoreGames_OpensStoreSearch()
    {
        Assert.StartsWith("https://play.google.com/store/search?q=pub", Run("OnClick_MoreGames"));
    }

    [Fact]
    public void SendEmail_EscapesAndListsTheTotals()
    {
        string url = Run("SendEmail");
        Assert.DoesNotContain("+", url);
        // Splitting gives the address, subject and body; an unescaped & in the body would add
        // parts.
        string[] parts = url.Split('?', '&');
        Assert.Equal(3, parts.Length);
        string body = Uri.UnescapeDataString(parts[2].Substring("body=".Length));
        // 1234567 gold gives 1.23M and 2500 stars gives 2.50K, while 999 coins is below 1000 and
        // prints unshortened.
        Assert.Contains("Gun Parts:1.23M\nTanks:2.50K\nCurrent Coins:999\nTickets: 800\nApp version:1.0.0\n", body);
        Assert.EndsWith(":1080 x 1920", body);
    }

    [Theory]
    [InlineData(999, "999")]
    [InlineData(1234567, "1.23M")]
    [InlineData(5e15, "5000.00T")]
    public void NiceCurrencyFormat_ShortensBySteps(double value, string expected)
    {
        Assert.Equal(expected, Utilities.NiceCurrencyFormat(value, 2));
    }
}
