/*
 * Wires a GameManager, Tickets and Feedback with fixed totals, 800 tickets, a version text and a
 * 1080 x 1920 screen, then invokes the Feedback method named by the first argument, SendEmail by
 * default.
 */
using System.Reflection;
using UnityEngine;

public static class Program
{
    /// <summary>
    /// These flags reach instance members of any visibility, so private fields and parameterless
    /// handlers can be set or called by name; a wrong name makes the lookup return null and the
    /// call throw a NullReferenceException.
    /// </summary>
    const BindingFlags Members = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

    public static void Main(string[] args)
    {
        var gameManager = new GameManager { TotalGold = 1234567, TotalStars = 2500, TotalCoins = 999 };
        Call(gameManager, "Awake");
        var tickets = new Tickets.Tickets();
        Assign(tickets, "ticketsCount", 800);
        var feedback = new Feedback();
        Assign(feedback, "versionText", new UnityEngine.UI.Text { text = "1.0.0" });
        Assign(feedback, "tickets", tickets);
        Screen.currentResolution = new Resolution { width = 1080, height = 1920 };
        Call(feedback, args.Length > 0 ? args[0] : "SendEmail");
    }

    static void Assign(object target, string field, object value)
    {
        target.GetType().GetField(field, Members).SetValue(target, value);
    }

    static void Call(object target, string method)
    {
        target.GetType().GetMethod(method, Members).Invoke(target, null);
    }
}
