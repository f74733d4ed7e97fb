using System;
using System.Collections.Generic;

namespace Siemens.SelvoLor.Basics.Interfaces
{
    /// <summary>
    /// How the value of ObjectName combines with each option is set out on
    /// INamingTarget.NamingOption.
    /// </summary>
    public enum NamingOption
    {
        /// <summary>
        /// The default behavior of Naming. A new name is generated if a previous name was not given.
        /// </summary>
        Default,

        /// <summary>
        /// A previously assigned name will be reused.
        /// </summary>
        Reuse,

        /// <summary>
        /// This object will be considered a newly added object.
        /// </summary>
        New,

        /// <summary>
        /// The BuildObjectName does not generate a name for the selected object.
        /// </summary>
        Skip
    }

    /// <summary>
    /// This interface defines an object which gets the parent hierarchy chart names, ObjectName, part name and a way to return its siblings
    /// </summary>
    public interface INamingTarget : IEquatable<INamingTarget>, IServiceProvider
    {
        /// <summary>
        /// Gets root object in INamingTarget hierarchy from which contextual information is derived for naming.
        /// </summary>
        object ContextRootObject { get; }

        /// <summary>
        /// Determine whether this object is a valid target for ObjectName Builder. A ObjectName builder may call this to easily skip invalid targets.
        /// </summary>
        bool IsValidTarget { get; }

        /// <summary>
        /// Gets the descriptive part of the name. If empty, the BuildObject will attempt to set else skip.
        /// </summary>
        string DefaultName { get; }

        /// <summary>
        /// Gets or sets the flag to indicate if the ObjectName is valid or not.
        /// </summary>
        short ObjectNameValid { get; set; }

        /// <summary>
        /// Gets or sets the name of the object that can be shared by other objects.
        /// </summary>
        string ObjectName { get; set; }

        /// <summary>
        /// Gets or sets the descriptive part of the name.
        /// </summary>
        string PartName { get; set; }

        /// <summary>
        /// Gets or sets the object alias name.
        /// </summary>
        string AliasName { get; set; }

        /// <summary>
        /// Empty String with default naming option indicates a previously assigned name will be reused,
        /// Non-empty string with default option indicates a new name will be generated,
        /// Empty string with reuse option indicate a previously assigned name will be reused,
        /// Non-empty string with Reuse option indicates that the supplied name will be considered.
        /// Empty string with New option is an error - BuildObjectName will throw,
        /// Non-empty string with New option means this object will be considered a newly added object.
        /// Non-empty string with Skip option means BuildObjectName does not use the new name.
        /// Empty string with Skip option means BuildObjectName does not generate a name.
        /// </summary>
        NamingOption NamingOption { get; }


        /// <summary>
        /// Gets or sets the abbreviated name of the naming target.
        /// </summary>
        string AbbreviatedName { get; set; }


        /// <summary>
        /// Gets the naming target descendants of an instance implementing this interface.
        /// </summary>
        IList<INamingTarget> GetNamingTargetDescendants();

        /// <summary>
        /// Gets the naming target parent instance which implements INamingTarget
        /// </summary>
        /// <returns></returns>
        object GetNamingTargetParent();

        /// <summary>
        /// Gets the naming target siblings
        /// </summary>
        IList<INamingTarget> GetSiblingObjects();

    }
}
