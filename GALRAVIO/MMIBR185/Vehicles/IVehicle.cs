namespace GALRAVIO.MMIBR185.Vehicles
{
    /// <summary>Vehicle chosen by VehicleManager.GetVehicle: its softkey labels and actions.</summary>
    public interface IVehicle
    {
        ButtonsTextDictionary ButtonsText { get; set; }
        Lokdaten LokDaten { get; set; }
    }

    /// <summary>What a softkey does (ButtonAction) or that it does nothing (ButtonNoAction).</summary>
    public interface IButtonAction { }
}
