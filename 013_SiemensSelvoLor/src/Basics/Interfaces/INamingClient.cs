using Siemens.SelvoLor.Basics.Naming;
using System.Collections.Generic;

namespace Siemens.SelvoLor.Basics.Interfaces
{
    /// <summary>
    /// Defines the methods of the naming client.
    /// </summary>
    public interface INamingClient
    {
        /// <summary>
        /// Gets the hierarchy level of a <typeparamref name="INamingTarget"/>
        /// </summary>
        /// <param name="targetObject">The INamingTarget.</param>
        /// <returns>The level of the object.</returns>
        int GetHierarchyLevel(INamingTarget targetObject);

        /// <summary>
        /// Gets the settings defined for naming a building.
        /// </summary>
        /// <returns></returns>
        IBuildingNaming GetBuildingNamingSettings();

        /// <summary>
        /// Returns the contextual targets of the supplied INamingTarget with their naming information.
        /// </summary>
        /// <param name="contextRootObject">the root object of the host.</param>
        /// <returns></returns>
        IDictionary<INamingTarget, string> GetContextObjects(object contextRootObject);

        /// <summary>
        /// Gets the parent building object for selected building objects, by iterating over the INamingTargets of building nodes up to the supplied parent level given by the BuildNameSettings.
        /// This happens only if UseParentName is true. Otherwise, empty string is returned for parent name as the parent's name is empty which is default in case of non-building objects.
        /// </summary>
        /// <param name="namingTarget">the host of the INamingTargets, typically a Project.</param>
        /// <param name="level">The target parent level</param>
        /// <param name="buildNameSettings"></param>
        /// <returns></returns>
        string GetParentObjectName(INamingTarget namingTarget, int level, IBuildingNaming buildNameSettings);

        /// <summary>
        /// Updates other objects that may not reside in the context root.
        /// </summary>
        /// <param name="namingTarget">the current object in the contextRootObject to update.</param>
        /// <param name="scopeNamingTarget">the selected object that the context of the naming operation applies.</param>
        void UpdateRelatedObjects(INamingTarget namingTarget, INamingTarget scopeNamingTarget);

        /// <summary>
        /// Determines if Abbreviated Name Setting is applicable to the view(s) within a context root object.
        /// </summary>
        /// <param name="contextRootObject">the root object of the host.</param>
        /// <returns></returns>
        bool UseAbbreviatedName(object contextRootObject);

        /// <summary>
        /// Determines whether Chart Name Separator is a valid and used pattern when building new object names.
        /// </summary>
        /// <param name="namingTarget">the current object in the contextRootObject to check.</param>
        /// <returns></returns>
        bool IsChartNameSeparatorValidForObjectName(INamingTarget namingTarget);
    }
}
