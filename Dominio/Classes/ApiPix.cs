/*
 * Holds the chosen Pix provider together with the key and client credential strings used to reach
 * that provider's API.
 */
using Dominio.Enumerations;
using System;

namespace Dominio.Classes
{
    public class ApiPix
    {
        public Guid Id { get; set; }
        public ProvedorPix ProvedorPix { get; set; }
        public string ApiKey { get; set; }
        public string Client_Id { get; set; }
        public string Client_Secret { get; set; }
    }
}
