/*
 * Defines a per-company user profile with a description, default and administrator flags, and its
 * AcaoUsuario collection.
 */
using System.Collections.Generic;
using Dominio.Interface;

namespace Dominio.Classes;

public class PerfilUsuario : EntityEmpresa<PerfilUsuario>, IEntityPadrao
{
    public string Descricao { get; set; }
    public bool Padrao { get; set; }
    public bool Administrador { get; set; }
    public ICollection<AcaoUsuario> AcoesUsuario { get; set; }
}
