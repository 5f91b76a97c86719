// Stand-in for the schema files (CSDL, SSDL, MSL and provider manifest XSDs) that Debian's Mono
// build of System.Data.Entity leaves out of its assembly. When Mono cannot find one of those
// resources, this hands on to the served EntityFramework package, whose assembly carries the
// same schema files under the same resource names. On the .NET Framework it is never asked.
using System;
using System.IO;
using System.Reflection;

namespace RolodexEF.Stubs
{
    public static class EntitySchemaResources
    {
        public static void Register()
        {
            AppDomain.CurrentDomain.ResourceResolve += (sender, args) =>
            {
                Assembly schemas = Assembly.LoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "EntityFramework.dll"));
                return schemas.GetManifestResourceInfo(args.Name) != null ? schemas : null;
            };
        }
    }
}
