/*
 * Mapster Adapt wrappers between models and DTOs. The list overload maps each item through the
 * single-item ToDTO, so null items become default entries instead of throwing.
 */
using Mapster;

namespace Dominio.Extensions;

public static class ModelDTOExtensions
{
    public static T? ToDTO<T, R>(this R model)
    {
        if (model is null)
            return default;
        return model.Adapt<T>();
    }

    public static List<T> ToDTO<T, R>(this List<R> model)
    {
        var retorno = new List<T>();

        foreach (R item in model)
        {
            retorno.Add(item.ToDTO<T, R>()!);
        }

        return retorno;
    }

    public static R ToModel<T, R>(this T dto) => dto.Adapt<R>();
}
