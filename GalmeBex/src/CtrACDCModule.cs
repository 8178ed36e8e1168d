namespace GalmeBex
{
    /// <summary>The ACDC power module.</summary>
    public class CtrACDCModule : CtrPowerModule
    {
        public CtrACDCModule() : base("ACDC")
        {
        }
    }
}
