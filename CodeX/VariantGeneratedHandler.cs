namespace CodeX;

/// <summary>
/// Called once for each variant as soon as its file is written.
/// </summary>
public delegate void VariantGeneratedHandler(ComputedVariantResult result);
