using System;
using System.Linq;
using System.Reflection;
using System.ComponentModel;
using System.Collections.Generic;
using System.Globalization;
using Newtonsoft.Json;

namespace BACnetDataModel
{
    /// <summary>
    /// Abstract base class of all DataType and ComplexType objects.
    /// </summary>
    [Newtonsoft.Json.JsonObject]
    [TypeConverter(typeof(BACnetObjectTypeConverter))]
    public abstract class ObjectASN1 : IDataTypeObject
    {
        /// <summary>
        /// Represents metadata of ObjectASN1 classes.
        /// </summary>
        public abstract class TypeASN1
        {
            /// <summary>
            /// Shared by all threads with no locking; registration is expected to finish before
            /// lookups run concurrently.
            /// </summary>
            private static Dictionary<string, TypeASN1> types = new Dictionary<string, TypeASN1>();
            public static string XsdPrefix = null;

            private string className;

            /// <summary>
            /// Initializes a new instance of the <see cref="TypeASN1"/> class.
            /// </summary>
            /// <param name="aClassName">A class name.</param>
            protected TypeASN1(string aClassName)
            {
                this.className = aClassName;
                // A null class name leaves the instance out of the registry, and GetSimpleNameASN1
                // then falls back to the CLR type name.
                if (className != null)
                {
                    // The first registration of a class name wins; a later instance with the same
                    // name is built but never listed, so ForNameASN1 keeps returning the earlier
                    // one.
                    if (types.ContainsKey(className))
                        return;
                    types.Add(className, this);
                }
            }

            /// <summary>
            /// Gets the type of the ASN1.
            /// </summary>
            /// <param name="aClassName">A class name.</param>
            /// <returns>The TypeASN1 object.</returns>
            public static TypeASN1 ForNameASN1(string aClassName)
            {
                TypeASN1 result;
                // An unknown name yields null rather than throwing; a null name makes the
                // dictionary throw.
                types.TryGetValue(aClassName, out result);
                return result;
            }

            /// <summary>
            /// Gets the category.
            /// </summary>
            /// <returns>String where values are separated by separator.</returns>
            public virtual string GetCategory()
            {
                return null;
            }

            /// <summary>
            /// Gets the name of the ASN1.
            /// </summary>
            /// <returns>The ASN1 name.</returns>
            public string GetNameASN1()
            {
                return className;
            }

            /// <summary>
            /// Gets the simple name of the ASN1.
            /// </summary>
            /// <returns> The short ASN1 name.</returns>
            public string GetSimpleNameASN1()
            {
                string typeNameASN1 = GetNameASN1();
                if (typeNameASN1 == null)
                {
                    return this.GetType().Name; 
                }
                else
                {
                    // Takes the text after the last dot, so "A.B.C" gives "C"; a name without dots
                    // is returned whole because the index is -1.
                    int index = typeNameASN1.LastIndexOf(".", StringComparison.Ordinal);
                    return typeNameASN1.Substring(index + 1);
                }
            }

            /// <summary>
            /// Gets an array of all ASN1 types.
            /// </summary>
            /// <returns>An array of ASN1 types.</returns>
            public static TypeASN1[] GetTypesASN1()
            {
                // The array is a snapshot in dictionary enumeration order; later registrations do
                // not show up in it.
                TypeASN1[] result = new TypeASN1[types.Count];
                int index = 0;
                foreach (TypeASN1 typeASN1 in types.Values)
                {
                    result[index++] = typeASN1;
                }

                return result;
            }

            /// <summary>
            /// Constructs a new and de-facto ObjectASN1 instance.
            /// </summary>
            /// <returns>A new and de-facto ObjectASN1 instance.</returns>
            public virtual ObjectASN1 NewObjectASN1()
            {
                throw new Exception("The method or operation is not supported.");
            }

            /// <summary>
            /// Registers all TypeASN1 objects of given assemblies in the internal object type registry.
            /// </summary>
            /// Typically called during application initialization to access predefined ASN1 types or
            /// additionally defined types.
            /// 
            /// Searches for all public static fields "AsnType" to pick up any ASN1 types.
            /// 
            /// <param name="aAssemblies">The assemblies to search for ASN1 types.</param>
            public static void RegisterTypesASN1(Assembly[] aAssemblies)
            {
                // Each class with a public static field named AsnType is picked up; reading the
                // field runs the static initializer, whose TypeASN1 constructor adds the instance
                // to the registry.
                foreach (FieldInfo field in aAssemblies.SelectMany(asm => asm.GetTypes()).Select(t => t.GetField("AsnType")).Where(field => field != null).Where(field => field.IsPublic && field.IsStatic))
                {
                    // Get the static field "AsnType" to trigger type instantiation.
                    field.GetValue(null);
                }
            }

            /// <summary>
            /// Removes an TypeASN1 object from the internal object type registry.
            /// </summary>
            /// <param name="aTypeASN1">The TypeASN1 object.</param>
            public static void RemoveTypeASN1(AbstractObject.TypeASN1 aTypeASN1)
            {
                // The name is read at removal time, so after SetNameASN1 it may no longer match
                // the key the instance was stored under.
                types.Remove(aTypeASN1.className);
            }

            /// <summary>
            /// Sets the name of the ASN1.
            /// </summary>
            /// <param name="aClassName">A class name.</param>
            public void SetNameASN1(string aClassName)
            {
                // Changing the name does not re-key the registry entry.
                this.className = aClassName;
            }

            /// <summary>
            /// Represents all TypeASN1 objects of the internal object type registry to an ASN1 formatted string.
            /// </summary>
            /// <returns>An ASN1 formatted string.</returns>
            public static string ToASN1()
            {
                string typesASN1 = "BEGIN\r\n";
                foreach (KeyValuePair<string, ObjectASN1.TypeASN1> pair in types)
                {
                    ObjectASN1.TypeASN1 typeASN1 = (ObjectASN1.TypeASN1)pair.Value;
                    // Only names without a dot, whose full and simple names match, are printed as
                    // top-level definitions; nested names such as "X.Y" are skipped.
                    if (typeASN1.GetNameASN1() == typeASN1.GetSimpleNameASN1())
                    {
                        // Each definition is indented two spaces and its body four, for example "
                        // Foo ::= Foo" with the default ToASN1.
                        typesASN1 = typesASN1 + "  " + typeASN1.GetNameASN1() + " ::= " + typeASN1.ToASN1("    ") + "\r\n";
                    }
                }

                return typesASN1 + "END\r\n";
            }

            /// <summary>
            /// Represents the TypeASN1 object to an ASN1 formatted string.
            /// </summary>
            /// <param name="aIndent">An indent.</param>
            /// <returns>An ASN1 formatted string.</returns>
            public virtual string ToASN1(string aIndent)
            {
                return GetNameASN1();
            }

            /// <summary>
            /// Represents the TypeASN1 instance to a string.
            /// </summary>
            /// <returns>A formatted string.</returns>
            public override string ToString()
            {
                return "TypeASN1 " + GetNameASN1();
            }
        }

        private readonly TypeASN1 asnType;
        private ObjectASN1 parent;

        /// <summary>
        /// Indicates whether the ObjectASN1 instance contains a valid value.
        /// </summary>
        /// <returns>Indication of value validity.</returns>
        public abstract bool IsValid();

        /// <summary>
        /// Gets the value of the ObjectASN1 instance.
        /// </summary>
        /// <returns>The value of the ObjectASN1 instance.</returns>
        public abstract object GetValue();

        /// <summary>
        /// Represents the ObjectASN1 instance to a string.
        /// </summary>
        /// <returns>A formatted string.</returns>
        public abstract override string ToString();

        /// <summary>
        /// Initializes a new instance of the <see cref="ObjectASN1"/> class. 
        /// </summary>
        /// <param name="aTypeASN1">The {@link ObjectASN1} type of this instance.</param>
        protected ObjectASN1(TypeASN1 aTypeASN1)
        {
            asnType = aTypeASN1;
        }

        /// <summary>
        /// Gets the ASN1 type.
        /// </summary>
        /// <returns>The TypeASN1 object.</returns>
        public TypeASN1 GetTypeASN1()
        {
            return asnType;
        }

        /// <summary>
        /// Sets the given value to the ObjectASN1 instance.
        /// </summary>
        /// <param name="aObject">The object to assign.</param>
        public virtual void SetValue(object aObject)
        {
            BACnet_Any objectAny = aObject as BACnet_Any;
            if (objectAny != null)
            {
                // Round-trips the incoming value through a fresh encode buffer so the generic form
                // is decoded into this instance's own fields, whatever concrete kind this instance
                // is.
                try
                {
                    BACnet_Buffer bufPer = BACnet_Buffer.NewBuffer();
                    bufPer.EncodePer(objectAny);
                    bufPer.DecodePer(this);
                    // Bytes left in the buffer after decoding mean the value held more than this
                    // type consumes, so the input is rejected as the wrong data type.
                    if (bufPer.GetLength() != 0)
                    {
                        throw BACnet_ErrorException.NewPropertyInvalidDataTypeException("ObjectASN1");
                    }
                }
                catch (EncodeException ex)
                {
                    BACnetLogger.Logger.WriteLog(BACnetLogger.Logger.LogType.Error, ex);
                    // An encode failure only logs and resets this value through SetValue(null),
                    // which reaches the InvalidCastException below unless an override handles
                    // null.
                    SetValue(null);
                }
                catch (DecodeException ex2)
                {
                    BACnetLogger.Logger.WriteLog(BACnetLogger.Logger.LogType.Error, ex2);
                    // A decode failure may leave this instance partly filled, so it is reset
                    // before the invalid-data-type error is raised.
                    SetValue(null);
                    throw BACnet_ErrorException.NewPropertyInvalidDataTypeException("ObjectASN1");
                }
                return;
            }
            // Anything that is not a BACnet_Any, null included, ends here.
            throw new InvalidCastException();
        }

        /// <summary>
        /// Returns the BACnet_Any value.
        /// </summary>
        /// <returns>The BACnet_Any value.</returns>
        public BACnet_Any GetAnyValue()
        {
            // Wraps this value and encodes then decodes it, so the returned BACnet_Any carries the
            // encoded form; any non-Ok status yields null after logging.
            BACnet_Any objectAny = new BACnet_Any(this);
            BACnet_Buffer bufPer = BACnet_Buffer.NewBuffer();
            FenreTecStatus fenreTecStatus = bufPer.EncodePer(objectAny);
            if (fenreTecStatus != FenreTecStatus.Ok)
            {
                BACnetLogger.Logger.WriteAsErrorLog(string.Format(CultureInfo.InvariantCulture,
                    "Value can not be encoded. \r\n" + "Status: {0}, " + "Buffer: {1}, " + "Line: {2}", fenreTecStatus,
                    bufPer.ToString(), 334));
                return null;
            }
            fenreTecStatus = bufPer.DecodePer(objectAny);
            if (fenreTecStatus != FenreTecStatus.Ok)
            {
                BACnetLogger.Logger.WriteAsErrorLog(string.Format(CultureInfo.InvariantCulture,
                    "Buffer could not be decoded properly. \r\n" + "Invoke ID: {0}, " + "Buffer: {1}, " + "Line: {2}",
                    fenreTecStatus, bufPer.ToString(), 341));
                return null;
            }
            return objectAny;
        }

        /// <summary>
        /// Determines if the obj is equal to this ObjectASN1 instance.
        /// </summary>
        /// <param name="obj">The object to compare.</param>
        /// <returns>True if obj is equal. False otherwise.</returns>
        public override bool Equals(object obj)
        {
            // Compares the type object against obj's type.
            ObjectASN1 other = obj as ObjectASN1;
            return other != null && GetTypeASN1().Equals(other.GetTypeASN1());
        }

        /// <summary>
        /// Returns the hashcode of this ObjectASN1 instance.
        /// </summary>
        /// <returns>The hashcode value.</returns>
        public override int GetHashCode()
        {
            // Built from the type object alone, so every instance of one kind has the same hash.
            return GetTypeASN1().GetHashCode();
        }

        /// <summary>
        /// Sets the parent object.
        /// </summary>
        /// <param name="aParent">The parent ObjectASN1.</param>
        public virtual void SetParent(ObjectASN1 aParent)
        {
            // A value belongs to at most one parent; re-setting the same parent or clearing it
            // with null is allowed, while moving to a different parent throws.
            if (aParent != null && parent != null && !ReferenceEquals(aParent, parent))
            {
                throw new SystemException("Parent already allocated for " + GetTypeASN1().GetNameASN1() +
                                          " currentParent=" + parent.GetTypeASN1().GetNameASN1() + " newParent=" +
                                          aParent.GetTypeASN1().GetNameASN1());
            }
            parent = aParent;
        }

        /// <summary>
        /// Gets the parent ObjectASN1 instance.
        /// </summary>
        /// <returns>The parent ObjectASN1 instance.</returns>
        public ObjectASN1 GetParent()
        {
            return parent;
        }

        /// <summary>
        /// Gets the read-only state.
        /// </summary>
        /// <returns>Boolean value.</returns>
        public virtual Boolean IsReadOnly()
        {
            // An instance is read-only when any ancestor reports so; one without a parent is
            // writable unless an override says otherwise.
            return parent != null && parent.IsReadOnly();
        }

        /// <summary>
        /// Fires notifications to the registered observers.
        /// </summary>
        public void FireEvent()
        {
            // Starts a notice with this instance as both the current and the initial object.
            FireEvent(this, null, this);
        }

        /// <summary>
        /// Fires notifications  to the registered observers.
        /// </summary>
        /// <param name="aObject">The current fire ObjectASN1.</param>
        /// <param name="aArrayObject">The observed array ObjectASN1.</param>
        /// <param name="aInitialObject">The observed ObjectASN1.</param>
        public virtual void FireEvent(ObjectASN1 aObject, ObjectASN1 aArrayObject, ObjectASN1 aInitialObject)
        {
            // The reference check stops a value that is its own parent from recursing forever;
            // longer cycles are not caught.
            if (parent != null && !ReferenceEquals(parent, this))
            {
                // The array argument is always passed as null on the way up, while the initial
                // object travels unchanged to the top.
                parent.FireEvent(this, null, aInitialObject);
            }
        }
    }
}
