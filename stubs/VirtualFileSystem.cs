// Stand-in for ABP's Volo.Abp.VirtualFileSystem package, which NuGet does not serve here.
using Microsoft.Extensions.FileProviders;

namespace Volo.Abp.VirtualFileSystem;

public class AbpVirtualFileSystemOptions
{
    public VirtualFileSetList FileSets { get; } = new();
}

public class VirtualFileSetList : List<IFileProvider>
{
    public void AddEmbedded<T>() => Add(new ManifestEmbeddedFileProvider(typeof(T).Assembly));

    public IFileInfo GetFileInfo(string path) => this.Select(p => p.GetFileInfo(path)).First(f => f.Exists);
}
