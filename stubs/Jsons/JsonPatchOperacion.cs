// Stand-in for JsonPatchOperacion of the maker's package Dalrazo.Jsons.
namespace Dalrazo.Jsons.Modelos;

/// <summary>
/// Una operación de un JSON Patch: op, path y value.
/// </summary>
public record JsonPatchOperacion(string Op, string Path, object? Value);
