/*
 * Marks a class with a Modules and SubModules pair that is fixed at construction and read through
 * properties. The attribute can be placed only on classes.
 */
using Dominio.Classes;
using Dominio.Enumerations;

namespace Dominio.Attributes;

[AttributeUsage(AttributeTargets.Class)]
public class ModuleAttribute: Attribute
{
    private Modules module;
    private SubModules subModule;

    public ModuleAttribute(Modules module, SubModules subModule)
    {
        this.module = module;
        this.subModule = subModule;
    }

    public Modules Module => module;
    public SubModules SubModule => subModule;
}
