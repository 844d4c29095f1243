/*
 * Shortens amounts for display by dividing by a thousand and adding a suffix.
 */
using System.Globalization;

public static class Utilities
{
    static readonly string[] suffixes = { "", "K", "M", "B", "T" };

    public static string NiceCurrencyFormat(double value, int decimals)
    {
        if (value < 1000)
        {
            return value.ToString("0", CultureInfo.InvariantCulture);
        }
        int step = 0;
        // For example, 1234567 becomes 1.234567 at step 2 and prints as 1.23M with two decimals;
        // the loop stops at T, so 5e15 gives 5000.00T.
        while (value >= 1000 && step < suffixes.Length - 1)
        {
            value /= 1000;
            step++;
        }
        return value.ToString("F" + decimals, CultureInfo.InvariantCulture) + suffixes[step];
    }
}
