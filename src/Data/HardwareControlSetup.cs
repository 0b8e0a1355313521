namespace RuralSystem.Data
{
    /// <summary>
    /// Called when the device scheduler has changed the power schedule.
    /// </summary>
    public delegate void HardwareControlSetup();
}
