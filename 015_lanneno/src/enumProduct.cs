using System.ComponentModel;

public enum enumProduct 
{
    [Description("")]
    Invalid = 0,
    [Description("Strom")]
    Strom = 1,
    [Description("Gas")]
    Gas = 2,
    [Description("Strom MSB")]
    SmartMeter = 3,
		[Description("e.Tankstellen")]
		eTankstelle = 4,
    [Description("LED")]
    LED = 5,
    /// <summary>
    /// Strom_Gas is 10, not Strom | Gas. 1 | 2 would be 3, which is SmartMeter, so combine products
    /// by this value, never with bitwise OR.
    /// </summary>
    [Description("Strom und Gas")]
    Strom_Gas = 10
}
