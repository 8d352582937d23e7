/*
 * Validates a nine-digit string: the first eight digits are weighted 1 to 8 and summed, and the
 * sum modulo 11, with 10 mapped to 0, must equal the ninth digit.
 */
using System;
using System.Linq;

namespace App.Ui
{
	public static class CheckDigitValidator
    {
		private static bool HasValidCheckDigit(string d)
		{
			if (d.Length != 9 || !d.All(char.IsDigit))
				return false;

			int[] weightFactors = { 1, 2, 3, 4, 5, 6, 7, 8, 9 };
			int sum = 0;

			for (int i = 0; i < 8; i++)
			{
				int digit = d[i] - '0'; // Convert char to int
				sum += digit * weightFactors[i];
			}

			int checkDigit = sum % 11;
			if (checkDigit == 10) checkDigit = 0;
			int lastDigit = d[8] - '0'; // Convert last char to int

			return checkDigit == lastDigit;
		}
    }
}
