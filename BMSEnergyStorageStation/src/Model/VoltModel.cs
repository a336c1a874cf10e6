/*
 * Holds three text properties and no logic; the empty constructor leaves each of them null.
 */
namespace BMSEnergyStorageStation.Model
{
    /// <summary>
    /// VoltMoldel
    /// </summary>
    public class VoltModel
    {
        public VoltModel()
        { }
        #region Model 
        public string Index_str { get;set; }
        public string Volt_str { get;set; } 
        public string Balance_str { get; set; } 
        #endregion 

    }
}
