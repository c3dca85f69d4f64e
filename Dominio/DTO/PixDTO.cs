/*
 * Pix charge data: kind, QR code bytes, Pix code text, key and amount.
 */
using Dominio.Enumerations;

namespace Dominio.DTO
{
    public class PixDTO
    {
        public TipoPix TipoPix { get; set; }
        public byte[] QrCode { get; set; }
        public string? PixCode { get; set; }
        public string? Chave { get; set; }
        public decimal Valor { get; set; }
    }
}
