/*
 * Lists the user actions. Each has a fixed explicit value from 0 to 5 and a Portuguese label, so
 * reordering members keeps their numbers.
 */
using System.ComponentModel;

namespace Dominio.Enumerations;

public enum UserActions
{
    [Description("Visualizar")]
    View = 0,

    [Description("Cadastrar")]
    Create = 1,

    [Description("Editar")]
    Update = 2,

    [Description("Deletar")]
    Delete = 3,

    [Description("Cancelar")]
    Cancel = 4,

    [Description("E-mails")]
    Email = 5,
}
