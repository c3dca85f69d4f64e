/*
 * Defines role names as string constants, including comma-joined combinations, plus helpers that
 * split those combinations to test a single role name. Each helper builds a fresh array or list on
 * every call.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dominio.Enumerations;

public class Roles
{      
    public const string SuperUser = "SuperUser";
    public const string Administrativo = "Administrativo";
    public const string Suporte = "Suporte";
    public const string None = "None";
    public const string SuperUserOrAdministrativo = "SuperUser,Administrativo";
    public const string SuperUserOrSuporte = "SuperUser,Suporte";
    public const string SuperUserOrAdministrativoOrSuporte = "SuperUser,Administrativo,Suporte";
    public const string All = "SuperUser,Administrativo,Suporte,None";

    /// <summary>
    /// Listed from None up to SuperUser, in a new list on every call.
    /// </summary>
    public static List<string> GetRoles()
    {
        return [None, Suporte, Administrativo, SuperUser];
    }

    public static string[] GetSuperUserOrAdministrativoRoles()
    {
        return SuperUserOrAdministrativo.Split(',');
    }
    
    public static string[] GetSuperUserOrSuporteRoles()
    {
        return SuperUserOrSuporte.Split(',');
    }

    public static string[] GetSuperUserOrAdministrativoOrSuporteRoles()
    {
        return SuperUserOrAdministrativoOrSuporte.Split(',');
    }

    public static bool IsSuperUser(string role)
    {
        return role == SuperUser;
    }

    /// <summary>
    /// Matching is exact and case-sensitive, so "superuser", null or a combined string such as
    /// "SuperUser,Suporte" all return false.
    /// </summary>
    public static bool IsSuperUserOrAdministrativo(string role)
    {
        return GetSuperUserOrAdministrativoRoles().Contains(role);
    }

    public static bool IsSuperUserOrAdministrativoOrSuporte(string role)
    {
        return GetSuperUserOrAdministrativoOrSuporteRoles().Contains(role);
    }

    public static bool IsSuperUserOrSuporte(string role)
    {
        return GetSuperUserOrSuporteRoles().Contains(role);
    }
}
