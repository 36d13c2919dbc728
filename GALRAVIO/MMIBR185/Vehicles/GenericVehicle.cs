/*
 * Abstract base for vehicles that builds the button captions for each display mode. SetButtonsText
 * fills one dictionary per CURRENT_DISPLAY key (G, Z_BR, GALRAVIO, GALRAVIO_ONE_DISPLAY). Each
 * dictionary maps the eleven button functions L1 to L6 and R1 to R5 to a ButtonText supplied by a
 * virtual hook, and the result is wrapped in a ButtonsTextDictionary. The hooks return empty text
 * unless a subclass overrides them. The constructor builds the set once, and the ButtonsText
 * getter rebuilds it whenever VehicleManager.UpdateNecessary is true.
 */
using System.Collections.Generic;
using EBuLaTools;


using GALRAVIO.MVBDevice;


namespace GALRAVIO.MMIBR185.Vehicles
{
	public abstract class GenericVehicle : IVehicle
	{
		#region Members

		/// <summary>
		/// Static, so a single value is shared by every vehicle instance.
		/// </summary>
		public static DisplayType Type = DisplayType.BuLa;

		private Dictionary<CURRENT_DISPLAY, Dictionary<ButtonFunction, ButtonText>> m_text;

		#endregion

		#region Constructor

		public GenericVehicle(Lokdaten lokdaten)
		{
			LokDaten = lokdaten;

			// Runs the virtual hooks from the base constructor, so overrides execute before a
			// subclass constructor body has set its own fields.
			if (m_text == null) SetButtonsText();
		}

		public ButtonsTextDictionary ButtonsText
		{
			get
			{
				// Rebuilds on every read while the flag is set; this getter does not clear the
				// flag.
				if (VehicleManager.UpdateNecessary) SetButtonsText();
				return m_ButtonsText;
			}
			set { m_ButtonsText = value; }
		}
		private ButtonsTextDictionary m_ButtonsText;

		#endregion

		#region Properties

		public Lokdaten LokDaten { get; set; }

		#endregion

		#region SetButtonsText

		protected void SetButtonsText()
		{
			// A fresh dictionary on each call, so repeated rebuilds never hit duplicate keys in
			// Add.
			m_text = new Dictionary<CURRENT_DISPLAY, Dictionary<ButtonFunction, ButtonText>>();

			m_text.Add(CURRENT_DISPLAY.G, GetButtonsText_G());
			m_text.Add(CURRENT_DISPLAY.Z_BR, GetButtonsText_ZBR());
			m_text.Add(CURRENT_DISPLAY.GALRAVIO, GetButtonsText_GALRAVIO());
			m_text.Add(CURRENT_DISPLAY.GALRAVIO_ONE_DISPLAY, GetButtonsText_GALRAVIO_ONE_DISPLAY());

			ButtonsText = new ButtonsTextDictionary(m_text);
		}

		protected Dictionary<ButtonFunction, ButtonText> GetButtonsText_G()
		{
			var dict = new Dictionary<ButtonFunction, ButtonText>();

			foreach (var bf in GetButtonFunctions())
				dict.Add(bf, GetButtonText_Grundbild(bf));

			return dict;
		}

		protected Dictionary<ButtonFunction, ButtonText> GetButtonsText_ZBR()
		{
			var dict = new Dictionary<ButtonFunction, ButtonText>();

			foreach (var bf in GetButtonFunctions())
				dict.Add(bf, GetButtonText_ZugBremskraft(bf));

			return dict;
		}

		protected Dictionary<ButtonFunction, ButtonText> GetButtonsText_GALRAVIO()
		{
			var dict = new Dictionary<ButtonFunction, ButtonText>();

			foreach (var bf in GetButtonFunctions())
				dict.Add(bf, GetButtonText_GALRAVIO(bf));

			return dict;
		}

		protected Dictionary<ButtonFunction, ButtonText> GetButtonsText_GALRAVIO_ONE_DISPLAY()
		{
			var dict = new Dictionary<ButtonFunction, ButtonText>();

			foreach (var bf in GetButtonFunctions())
				dict.Add(bf, GetButtonText_GALRAVIO_ONE_DISPLAY(bf));

			return dict;
		}

		/// <summary>
		/// Returns a new list on each call; every per-display dictionary gets exactly these eleven
		/// keys.
		/// </summary>
		protected List<ButtonFunction> GetButtonFunctions()
		{
			return new List<ButtonFunction>()
				{
					ButtonFunction.L1,
					ButtonFunction.L2,
					ButtonFunction.L3,
					ButtonFunction.L4,
					ButtonFunction.L5,
					ButtonFunction.L6,
					ButtonFunction.R1,
					ButtonFunction.R2,
					ButtonFunction.R3,
					ButtonFunction.R4,
					ButtonFunction.R5,
				};
		}

		protected virtual ButtonText GetButtonText_Grundbild(ButtonFunction bf)
		{
			return new ButtonText("");
		}

		protected virtual ButtonText GetButtonText_ZugBremskraft(ButtonFunction bf)
		{
			return new ButtonText("");
		}

		protected virtual ButtonText GetButtonText_GALRAVIO(ButtonFunction bf)
		{
			return new ButtonText("");
		}

		protected virtual ButtonText GetButtonText_GALRAVIO_ONE_DISPLAY(ButtonFunction bf)
		{
			return new ButtonText("");
		}

		#endregion
	}
}
