/*
 * Turns user text into decimal or int values, and logs any parse failure before rethrowing it as
 * an ArgumentException that includes the input. When ScalingDefaults reports scaling as enabled,
 * both public methods use ParseDigits, a hand-written digit scanner, in place of the framework
 * parsers. A separate check picks a vendor-specific key value.
 */
using log4net;
using ProviderGarleLorGTExt.GarleLorWeb;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace WelraVex;

internal sealed class NumericInputParser
{
	private ILog log = LogManager.GetLogger(typeof(NumericInputParser));

	public NumericInputParser()
	{
	}

	public decimal ParseDecimal(string text)
	{
		try
		{
			if (ScalingDefaults.GetScalingEnabled())
			{
				return this.ParseDigits(text);
			}
			return decimal.Parse(text);
		}
		catch (Exception ex)
		{
			this.log.Warn(StringDecoder.GetString(-1180416734) + text, ex);
			throw new ArgumentException(StringDecoder.GetString(-1180416676) + text + StringDecoder.GetString(-1180416629));
		}
	}

	public int ParseInt(string text)
	{
		try
		{
			if (ScalingDefaults.GetScalingEnabled())
			{
				// Convert.ToInt32 rounds halves to even, so 12.5 gives 12 and 13.5 gives 14.
				return Convert.ToInt32(this.ParseDigits(text));
			}
			return int.Parse(text);
		}
		catch (Exception ex)
		{
			this.log.Error(StringDecoder.GetString(-1180416596) + text, ex);
			throw new ArgumentException(StringDecoder.GetString(-1180416676) + text + StringDecoder.GetString(-1180416629));
		}
	}

	private decimal ParseDigits(string text)
	{
		if (text.Length == 0)
		{
			throw new ArgumentException(StringDecoder.GetString(-1180416552));
		}
		decimal value = new decimal(0);
		// Cleared at the first separator and never set again, so every digit after it counts as
		// fractional.
		bool integerPart = true;
		int divisor = 1;
		bool negative = false;
		char[] array = text.ToCharArray();
		for (int i = 0; i < array.Length; i++)
		{
			char c = array[i];
			if (char.IsNumber(c))
			{
				if (integerPart)
				{
					value *= new decimal(10);
					// Subtracting 48, the code of '0', gives the digit, so '7' becomes 7.
					int digit = c;
					digit -= 48;
					value += (decimal)digit;
				}
				else
				{
					// For "12", a separator, then "5", this adds 5/10 and gives 12.5.
					divisor *= 10;
					int digit = c;
					digit -= 48;
					decimal fraction = (decimal)digit;
					fraction /= (decimal)divisor;
					value += fraction;
				}
				continue;
			}
			if (char.IsSeparator(c) || string.Concat((object)c) == StringDecoder.GetString(-1180404056) || string.Concat((object)c) == StringDecoder.GetString(-1180403097))
			{
				integerPart = false;
				continue;
			}
			// The minus sign may appear anywhere, and repeats do not cancel it.
			if (string.Concat((object)c) == StringDecoder.GetString(-1180413239))
			{
				negative = true;
				continue;
			}
			throw new ArgumentException(StringDecoder.GetString(-1180416552));
		}
		if (negative)
		{
			return -value;
		}
		return value;
	}

	/// <summary>
	/// Accepts 239 only for vendors other than the one named, and 42 only for that vendor.
	/// </summary>
	public bool IsScannerKey(KeyEventArgs keyEventArgs)
	{
		if (DeviceProfile.GetVendor() != DeviceProfile.VendorId.Honeywell && keyEventArgs.KeyValue == 239)
		{
			return true;
		}
		if (DeviceProfile.GetVendor() == DeviceProfile.VendorId.Honeywell)
		{
			return keyEventArgs.KeyValue == 42;
		}
		return false;
	}
}
