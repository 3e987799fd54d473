// Stand-in for the package Volo.Abp.VirtualFileSystem: only the members that src/ uses.
using System.Collections.Generic;
using Microsoft.Extensions.FileProviders;

namespace Volo.Abp.VirtualFileSystem;

/// <summary>
/// The file sets that make up the virtual file system.
/// </summary>
public class AbpVirtualFileSystemOptions
{
    public VirtualFileSetList FileSets { get; } = new();
}

/// <summary>
/// File providers, searched in order.
/// </summary>
public class VirtualFileSetList : List<IFileProvider>
{
    /// <summary>
    /// Adds the embedded files of the assembly of <typeparamref name="T"/>, read through the
    /// manifest that its build generates.
    /// </summary>
    public void AddEmbedded<T>()
    {
        Add(new ManifestEmbeddedFileProvider(typeof(T).Assembly));
    }
}
