namespace RuralSystem.Management
{
    /// <summary>
    /// What a SupervisorTimer runs at its time.
    /// </summary>
    public delegate void stCallBackDelegate();
}
