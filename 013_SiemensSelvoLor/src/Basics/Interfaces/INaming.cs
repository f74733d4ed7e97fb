using System.Collections.Generic;

namespace Siemens.SelvoLor.Basics.Interfaces
{
    /// <summary>
    /// Interface used to manage the naming of a group of objects.
    /// </summary>
    public interface INaming
    {
        /// <summary>
        /// When true will disable the BuildObjectName method.
        /// </summary>
        bool SuspendValidationAndBuildObjectNames { get; set; }

        /// <summary>
        /// <para>BuildObjectNames VERSION 1: Sets ObjectName of rootObject with recursive call to children. If an object is added to the batchUpdateList, no call to BuildObjectName is performed, but call to client's UpdateOtherObjects(), because the object's ObjectName will be generated in this method.</para>
        /// <para>BuildObjectNames VERSION 2: Sets the ObjectName of each object in the batchUpdateList and its descendants.</para>
        /// </summary>
        /// <param name="batchUpdateList">An hashset of <typeparamref cref="NamingTarget"/> to generate the new naming from.</param>
        void BuildObjectNames(INamingTarget rootObject, HashSet<INamingTarget> batchUpdateList);

        /// <summary>
        /// Sets the ObjectName of each object in the batchUpdateList and its descendants.
        /// Each object updated is removed from the batch update list.
        /// </summary>
        /// <param name="batchUpdateList">An hashset of <typeparamref cref="NamingTarget"/> to generate the new naming from.</param>
        string BuildObjectName(INamingTarget targetObject, HashSet<INamingTarget> batchUpdateList);

        /// <summary>
        /// Validates the ObjectName of a single object. If the object is not a valid target for BuildObjectName or
        /// if suspendValidationAndBuildObjectNames is true, return true. ObjectNameValid is expected to have the
        /// supplied <paramref name="errorInfo"/>' Status value at the end, so it could be true even if false was returned.
        /// </summary>
        /// <param name="targetObject">The object to validate.</param>
        /// <param name="objectCollection">The siblings to validate the object's name against.</param>
        /// <param name="errorInfo">The error information.</param>
        /// <returns>true if the object name is valid.</returns>
        bool ValidateObjectName(INamingTarget targetObject, ICollection<INamingTarget> objectCollection, IError errorInfo);

        /// <summary>
        /// Validates the ObjectName of a group of objects. If the objects are not valid targets for BuildObjectName or
        /// if suspendValidationAndBuildObjectNames is true, since there are no validation errors, return true. ObjectNameValid is excpected to return true even if false was returned.
        /// </summary>
        /// <param name="objectCollection">The group of objects to validate.</param>
        /// <param name="errorInfo">The error information.</param>
        /// <returns>true if all the names of the group of objects are valid, otherwise false.</returns>
        bool ValidateObjectNames(ICollection<INamingTarget> objectCollection, IError errorInfo);

        /// <summary>
        /// Validates if a new ObjectName for the same user specified NamingTarget is valid, i.e. if it is a valid target for BuildObjectName and it is unique
        /// For validation purposes the new object name is only unique if it is not already in use, or it is just going to be used by the same object
        /// for which the new object name should be used.
        /// </summary>
        /// <param name="targetObject">The object that is intended to be modified.</param>
        /// <param name="name">The new proposed name for <paramref name="targetObject"/> </param>
        /// <param name="errorInfo">The error information.</param>
        /// <returns>true if <paramref name="name"/> is valid otherwise false.</returns>
        bool ValidateNewObjectName(INamingTarget targetObject, string name, IError errorInfo);

        /// <summary>
        /// Validates if a new ObjectName for a NamingTarget from the parent hierarchy is valid, i.e. if it is a valid target for BuildObjectName and
        /// it is unique. For validation purposes the new Alias Name is only unique if it is not already in use, or it is just going to be used by the
        /// same object for which the new Alias Name should be used.
        /// </summary>
        /// <param name="targetObject">The object that is intended to be modified.</param>
        /// <param name="name">The new proposed name for <paramref name="targetObject"/> </param>
        /// <param name="errorInfo">The error information.</param>
        /// <returns>true if <paramref name="name"/> is valid otherwise false.</returns>
        bool ValidateNewObjectName(INamingTarget targetObject, string oldName, string newName, IError errorInfo);

        /// <summary>
        /// Validates if a proposed Part Name for the same user specified NamingTarget is valid, i.e. if it is a valid target for BuildObjectName and it is unique.
        /// </summary>
        /// <param name="targetObject">The object that is intended to be modified.</param>
        /// <param name="name">The new proposed part name for <paramref name="targetObject"/> </param>
        /// <param name="errorInfo">The error information.</param>
        /// <returns>true if <paramref name="suggestedName"/> is valid otherwise false.</returns>
        bool ValidatePartName(INamingTarget targetObject, INamingTarget scopeObject, IError errorInfo);

        /// <summary>
        /// Validates if a proposed Part Name for the same user specified NamingTarget is valid, i.e. if it is a valid target for BuildObjectName and it is unique
        /// </summary>
        /// <param name="targetObject">The object that is intended to be modified.</param>
        /// <param name="name">The new proposed part name for <paramref name="targetObject"/> </param>
        /// <param name="errorInfo">The error information.</param>
        /// <returns>true if <paramref name="suggestedName"/> is valid otherwise false.</returns>
        bool ValidateNewPartName(INamingTarget targetObject, string suggestedName, INamingTarget scopeObject, IError errorInfo);

        /// <summary>
        /// Gets the proposed default name.
        /// </summary>
        /// <param name="targetObject">The object that is intended to be modified.</param>
        /// <returns>true if <paramref name="suggestedName"/> is valid otherwise false.</returns>
        string GetDefaultName(INamingTarget targetObject);

        /// <summary>
        /// Gets a unique name for a target object using specified suggested name. Used when updating attributes of components that were newly added.
        /// </summary>
        /// <param name="targetObject">The object that is intended to be modified.</param>
        /// <param name="suggestedName">The new proposed name for <paramref name="targetObject"/> </param>
        /// <param name="scopeObject">The selected object that the context of the naming operation applies.</param>
        /// <returns>A unique name for a supplied target object using specified suggested name.</returns>
        string GetUniqueName(INamingTarget targetObject, string suggestedName, INamingTarget scopeObject);

        /// <summary>
        /// Gets a unique name for a target object using specified suggested name. Used when updating attributes of components that were newly added.
        /// </summary>
        /// <param name="targetObject">The object that is intended to be modified.</param>
        /// <param name="suggestedName">The new proposed name for <paramref name="targetObject"/> </param>
        /// <param name="scopeObject">The selected object that the context of the naming operation applies.</param>
        /// <returns>A unique name for a supplied target object using specified suggested name.</returns>
        string GetUniqueName(string suggestedName, HashSet<string> siblingNames);

        /// <summary>
        /// Gets a unique Alias Name for a target object using specified suggested Alias Name. Used when updating attributes of components that were newly added.
        /// </summary>
        /// <param name="targetObject">The object that is intended to be modified.</param>
        /// <param name="suggestedName">The new proposed Alias Name for <paramref name="targetObject"/> </param>
        /// <param name="scopeObject">The selected object that the context of the naming operation applies.</param>
        /// <returns>A unique Alias Name for a supplied target object using specified suggested Alias Name.</returns>
        string GetUniqueAliasName(INamingTarget targetObject, string suggestedName, INamingTarget scopeObject);
    }
}
