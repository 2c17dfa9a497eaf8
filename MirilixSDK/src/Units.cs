using System;
using System.Windows.Forms;

namespace Mirilix.SDK
{
	/// <summary>
	/// The paper unit the dialogs show values in (the base unit) and the conversions to and from
	/// it.
	/// </summary>
	public class Units
	{
		/// <summary>
		/// Stored as the PaperUnits value, so INCHES is 0 and MILLIMETERS 1.
		/// </summary>
		public enum BbUnits
		{
			INCHES = 0,
			MILLIMETERS = 1
		}

		private const double MM_PER_INCH = 25.4;
		private BbUnits m_eUnit;

		public event OnUnitsChangedDelegate OnUnitsChanged;

		public Units(BbUnits pUnit)
		{
			m_eUnit = pUnit;
		}

		/// <summary>
		/// A change is announced before it is stored, so the handlers still convert the shown
		/// values from the old unit to the new one.
		/// </summary>
		public BbUnits Unit
		{
			get { return m_eUnit; }
			set
			{
				if (value == m_eUnit)
					return;
				if (OnUnitsChanged != null)
					OnUnitsChanged(value);
				m_eUnit = value;
			}
		}

		public string UnitText(BbUnits pUnit)
		{
			return pUnit == BbUnits.INCHES ? "Inches" : "Millimeters";
		}

		/// <summary>
		/// A value in the base unit converted to pUnit; text that is no number gives an empty
		/// text (a box not filled yet is left blank, and blank boxes are not stored).
		/// </summary>
		public string ConvertFromBaseUnit(string pValue, BbUnits pUnit)
		{
			try
			{
				return ConvertFromBaseUnit(double.Parse(pValue), pUnit).ToString();
			}
			catch (FormatException)
			{
				return "";
			}
		}

		public double ConvertFromBaseUnit(double pValue, BbUnits pUnit)
		{
			return ConvertUnit(pValue, m_eUnit, pUnit);
		}

		/// <summary>
		/// A value in pUnit converted to the base unit; text that is no number stays as it is.
		/// </summary>
		public string ConvertToBaseUnit(string pValue, BbUnits pUnit)
		{
			try
			{
				return ConvertUnit(double.Parse(pValue), pUnit, m_eUnit).ToString();
			}
			catch (FormatException)
			{
				return pValue;
			}
		}

		public void FormatTextBox(ref TextBox pTextBox)
		{
			FormatTextBox(ref pTextBox, m_eUnit);
		}

		/// <summary>
		/// Rounds the number in the box to 3 decimals for inches, 2 for millimeters.
		/// </summary>
		public void FormatTextBox(ref TextBox pTextBox, BbUnits pUnit)
		{
			try
			{
				pTextBox.Text = double.Parse(pTextBox.Text).ToString(pUnit == BbUnits.INCHES ? "0.000" : "0.00");
			}
			catch (FormatException)
			{
			}
		}

		private static double ConvertUnit(double pValue, BbUnits pFrom, BbUnits pTo)
		{
			if (pFrom == pTo)
				return pValue;
			return pFrom == BbUnits.INCHES ? pValue * MM_PER_INCH : pValue / MM_PER_INCH;
		}
	}
}
