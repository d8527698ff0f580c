using Mono.Addins;
using Mono.Addins.Description;
using Mono.Addins.Setup;
using System;
using System.Collections.Generic;
using System.Linq;

namespace AddinDependencies
{
    /// <summary>
    /// Утилиты для работы с зависимостями
    /// </summary>
    internal class DependencyChecker
    {
        /// <summary>
        /// Проверка принадлежности плагина к ns приложения.
        /// </summary>
        /// <param name="setupService">Сервис установки с пространством имен приложения.</param>
        /// <param name="id">ID плагина.</param>
        /// <returns>true - если плагин принадлежит ns приложения, false - если не принадлежит.</returns>
        public static Boolean IsInApplicationNamespace(SetupService setupService, String id)
        {
            // A null namespace accepts every id. The trailing dot stops prefixes of names from
            // matching: namespace "GalroNix" accepts "GalroNix.Core" but not "GalroNixX.Core".
            return setupService.ApplicationNamespace == null || id.StartsWith(setupService.ApplicationNamespace + ".");
        }

        /// <summary>
        /// Проверка версий зависимостей плагина.
        /// </summary>
        /// <param name="addin">Плагин для проверки.</param>
        /// <returns>Список несоответствий версий зависимостей плагина.</returns>
        public static IEnumerable<MissingDependency> FindMissingDependencies(Addin addin)
        {
            // Roots are included so that a dependency on the host application itself can be
            // satisfied.
            var addins = AddinManager.Registry.GetAddins().Union(AddinManager.Registry.GetAddinRoots());

            // The body runs lazily on enumeration. Entries other than AddinDependency are skipped.
            foreach (var dep in addin.Description.MainModule.Dependencies)
            {
                var dependency = dep as AddinDependency;
                if (dependency == null) continue;

                // Ids are compared by name without version. One add-in supporting the required
                // version is enough.
                if (addins.Any(a => Addin.GetIdName(a.Id) == Addin.GetIdName(dependency.FullAddinId) && a.SupportsVersion(dependency.Version))) continue;

                var foundAddin = addins.FirstOrDefault(a => Addin.GetIdName(a.Id) == Addin.GetIdName(dependency.FullAddinId));

                // Found is null when no add-in has that name. Otherwise it holds a version that
                // fails Required.
                yield return new MissingDependency
                {
                    Addin = Addin.GetIdName(dependency.FullAddinId),
                    Required = dependency.Version,
                    Found = foundAddin != null ? foundAddin.Version : null
                };
            }

            yield break;
        }

        public struct MissingDependency
        {
            public String Addin;

            public String Required;

            public String Found;
        }
    }
}
