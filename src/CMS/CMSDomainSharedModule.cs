// Stand-in: the product's CMS module is not in this repository; this empty module lets the module load.
using Volo.Abp.Modularity;

namespace QuaviNia.XTime.CMS;

/// <summary>
/// The CMS domain-shared module that Personage depends on.
/// </summary>
public class CMSDomainSharedModule : AbpModule
{
}
