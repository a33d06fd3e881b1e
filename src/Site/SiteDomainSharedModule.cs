// Stand-in: the product's Site module is not in this repository; this empty module lets the module load.
using Volo.Abp.Modularity;

namespace QuaviNia.XTime.Site;

/// <summary>
/// The Site domain-shared module that Personage depends on.
/// </summary>
public class SiteDomainSharedModule : AbpModule
{
}
