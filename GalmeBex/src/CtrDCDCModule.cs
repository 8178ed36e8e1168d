namespace GalmeBex
{
    /// <summary>The DCDC power module.</summary>
    public class CtrDCDCModule : CtrPowerModule
    {
        public CtrDCDCModule() : base("DCDC")
        {
        }
    }
}
