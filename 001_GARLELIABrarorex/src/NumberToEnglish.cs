using System;

namespace GARLELIA.Brarorex
{
    /// <summary>
    /// Writes an amount in words for the printed receipts and vouchers, in the Indian system
    /// (thousand, lakh, crore): 150250 gives "One Lakh Fifty Thousand Two Hundred Fifty".
    /// </summary>
    public static class NumberToEnglish
    {
        private static readonly string[] Units = { "Zero", "One", "Two", "Three", "Four", "Five", "Six", "Seven", "Eight", "Nine", "Ten",
            "Eleven", "Twelve", "Thirteen", "Fourteen", "Fifteen", "Sixteen", "Seventeen", "Eighteen", "Nineteen" };
        private static readonly string[] Tens = { "", "", "Twenty", "Thirty", "Forty", "Fifty", "Sixty", "Seventy", "Eighty", "Ninety" };

        public static string EnglishFromNumber(int Number)
        {
            if (Number == 0)
                return Units[0];
            if (Number < 0)
                return "Minus " + EnglishFromNumber(-Number);

            string Words = "";
            Words += Part(Number / 10000000, " Crore ");
            Number %= 10000000;
            Words += Part(Number / 100000, " Lakh ");
            Number %= 100000;
            Words += Part(Number / 1000, " Thousand ");
            Number %= 1000;
            Words += Part(Number / 100, " Hundred ");
            Number %= 100;
            Words += Part(Number, "");
            return Words.Trim();
        }

        // An amount in rupees and paise, rounded to the paisa: 1250.75 gives
        // "One Thousand Two Hundred Fifty and Seventy Five paise".
        public static string EnglishFromAmount(double Amount)
        {
            decimal Rounded = Math.Round(Convert.ToDecimal(Amount), 2, MidpointRounding.AwayFromZero);
            int Paise = (int)((Rounded - Math.Truncate(Rounded)) * 100);
            return EnglishFromNumber(Convert.ToInt32(Math.Truncate(Rounded))) + (Paise > 0 ? " and " + EnglishFromNumber(Paise) + " paise" : "");
        }

        // Words for a group below 100, followed by its scale name; the crore group may itself
        // be 100 or more.
        private static string Part(int Number, string Scale)
        {
            if (Number == 0)
                return "";
            if (Number >= 100)
                return EnglishFromNumber(Number) + Scale;
            if (Number < 20)
                return Units[Number] + Scale;
            return Tens[Number / 10] + (Number % 10 > 0 ? " " + Units[Number % 10] : "") + Scale;
        }
    }
}
