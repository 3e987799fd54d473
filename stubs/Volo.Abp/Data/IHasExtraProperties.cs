// Stand-in for the package Volo.Abp.ObjectExtending: only the members that src/ uses.
namespace Volo.Abp.Data;

/// <summary>
/// An object that carries data beyond its fixed fields.
/// </summary>
public interface IHasExtraProperties
{
    ExtraPropertyDictionary ExtraProperties { get; }
}
