/*
 * Decimal helpers. Truncate rounds, then steps back one unit of the last kept place when rounding
 * moved away from zero, so 2.567 with 2 decimals gives 2.56.
 */
namespace Dominio.Extensions;

public static class DecimalExtensions
{
    public static decimal Truncate(this decimal d, byte decimals)
    {
        decimal r = Math.Round(d, decimals);

        if (d > 0 && r > d)
            return r - new decimal(1, 0, 0, false , decimals);
        if (d < 0 && r < d)
            return r + new decimal(1, 0, 0, false , decimals);

        return r;
    }

    public static decimal RoundCurrency(this decimal d) => Math.Round(d, 2);
}
