/*
 * Holds four login-lockout settings and an optional password policy, and converts them to and from
 * a Thrift field stream through Read and Write. Every setter raises a flag in the public __isset
 * struct, and Write and ToString emit only flagged fields, so the flags, not the values, decide
 * what is sent. The constructor pre-sets and flags the four scalar fields, so a fresh object
 * already writes them, while the policy starts null and unflagged. Read fills an existing
 * instance, so fields missing from the stream keep their constructor values and flags.
 */
using Siemens.BT.authentication;
using System;
using System.Text;
using Thrift;
using Thrift.Protocol;

namespace Siemens.BT.usermanagement
{
    /// <summary>
    /// Marked serializable, so .NET serialization copies the private fields together with the
    /// __isset flags.
    /// </summary>
    [global::System.Serializable]
    internal sealed class UserManagementSettings : TBase
    {
        /// <summary>
        /// Defaults are flagged as set so they go out even if never assigned: new
        /// UserManagementSettings() writes false, 10, 3600 and 300 under field IDs 1, 2, 3 and 5. A
        /// flag can be cleared again only by writing to __isset directly.
        /// </summary>
        public UserManagementSettings()
        {
            this._readOnly = false;
            this.__isset.readOnly = true;
            this._maxFailedLoginAttempts = 10;
            this.__isset.maxFailedLoginAttempts = true;
            this._periodForFailedLoginAttempts = 300;
            this.__isset.periodForFailedLoginAttempts = true;
            this._blockTimeFailedLoginAttempts = 3600;
            this.__isset.blockTimeFailedLoginAttempts = true;
        }

        private bool _readOnly;
        private int _maxFailedLoginAttempts;
        private int _periodForFailedLoginAttempts;
        private int _blockTimeFailedLoginAttempts;
        /// <summary>
        /// Stays null until assigned or read from field 4, and Write and ToString leave it out
        /// while null.
        /// </summary>
        private PasswordPolicy _passwordPolicy;

        /// <summary>
        /// One flag per field. For the four scalar fields the flag is the only thing Write and
        /// ToString test, whatever the value.
        /// </summary>
        [Serializable]
        public struct Isset
        {
            public bool readOnly;
            public bool maxFailedLoginAttempts;
            public bool periodForFailedLoginAttempts;
            public bool blockTimeFailedLoginAttempts;
            public bool passwordPolicy;
        }

        /// <summary>
        /// Public and mutable, so a caller can clear a flag to keep a field out of Write without
        /// touching its value.
        /// </summary>
        public Isset __isset;

        public bool ReadOnly
        {
            get
            {
                return this._readOnly;
            }
            set
            {
                this.__isset.readOnly = true;
                this._readOnly = value;
            }
        }

        public int MaxFailedLoginAttempts
        {
            get
            {
                return this._maxFailedLoginAttempts;
            }
            set
            {
                this.__isset.maxFailedLoginAttempts = true;
                this._maxFailedLoginAttempts = value;
            }
        }

        public int PeriodForFailedLoginAttempts
        {
            get
            {
                return this._periodForFailedLoginAttempts;
            }
            set
            {
                this.__isset.periodForFailedLoginAttempts = true;
                this._periodForFailedLoginAttempts = value;
            }
        }

        public int BlockTimeFailedLoginAttempts
        {
            get
            {
                return this._blockTimeFailedLoginAttempts;
            }
            set
            {
                this.__isset.blockTimeFailedLoginAttempts = true;
                this._blockTimeFailedLoginAttempts = value;
            }
        }

        public PasswordPolicy PasswordPolicy
        {
            get
            {
                return this._passwordPolicy;
            }
            // Assigning null still raises the flag, but Write and ToString also require a non-null
            // value, so a null policy is simply omitted.
            set
            {
                this.__isset.passwordPolicy = true;
                this._passwordPolicy = value;
            }
        }

        /// <summary>
        /// Reads fields until the Stop marker and matches each one by ID and expected Thrift type.
        /// A known ID with the wrong type is skipped rather than rejected, and so is any unknown
        /// ID. Values pass through the property setters, so each field read gets flagged, and a
        /// field repeated in the stream is read again, with the last value kept.
        /// </summary>
        public void Read(TProtocol iprot)
        {
            // Depth is raised here and lowered in finally, so the nested policy read counts toward
            // the protocol's recursion limit and the count is restored even when a read throws.
            iprot.IncrementRecursionDepth();
            try
            {
                TField field;
                iprot.ReadStructBegin();
                while (true)
                {
                    field = iprot.ReadFieldBegin();
                    if (field.Type == TType.Stop)
                    {
                        break;
                    }
                    switch (field.ID)
                    {
                        case 1:
                            if (field.Type == TType.Bool)
                            {
                                this.ReadOnly = iprot.ReadBool();
                            }
                            else
                            {
                                TProtocolUtil.Skip(iprot, field.Type);
                            }
                            break;
                        case 2:
                            if (field.Type == TType.I32)
                            {
                                this.MaxFailedLoginAttempts = iprot.ReadI32();
                            }
                            else
                            {
                                TProtocolUtil.Skip(iprot, field.Type);
                            }
                            break;
                        // ID 5 is the lockout period. IDs do not follow property order, so fields
                        // must be matched by number, not by position.
                        case 5:
                            if (field.Type == TType.I32)
                            {
                                this.PeriodForFailedLoginAttempts = iprot.ReadI32();
                            }
                            else
                            {
                                TProtocolUtil.Skip(iprot, field.Type);
                            }
                            break;
                        case 3:
                            if (field.Type == TType.I32)
                            {
                                this.BlockTimeFailedLoginAttempts = iprot.ReadI32();
                            }
                            else
                            {
                                TProtocolUtil.Skip(iprot, field.Type);
                            }
                            break;
                        case 4:
                            if (field.Type == TType.Struct)
                            {
                                // Each occurrence of field 4 gets a fresh policy object, which
                                // fills itself from the same protocol one recursion level deeper.
                                this.PasswordPolicy = new PasswordPolicy();
                                this.PasswordPolicy.Read(iprot);
                            }
                            else
                            {
                                TProtocolUtil.Skip(iprot, field.Type);
                            }
                            break;
                        // Skipping unknown IDs lets a stream carrying extra fields still load.
                        default:
                            TProtocolUtil.Skip(iprot, field.Type);
                            break;
                    }
                    iprot.ReadFieldEnd();
                }
                iprot.ReadStructEnd();
            }
            finally
            {
                iprot.DecrementRecursionDepth();
            }
        }

        /// <summary>
        /// Writes flagged fields in ascending ID order 1 to 5, which is not property order: the
        /// period (ID 5) follows the policy (ID 4). One TField instance is reused, and its name,
        /// type and ID are overwritten before each field.
        /// </summary>
        public void Write(TProtocol oprot)
        {
            oprot.IncrementRecursionDepth();
            try
            {
                TStruct struc = new TStruct("UserManagementSettings");
                oprot.WriteStructBegin(struc);
                TField field = new TField();
                if (this.__isset.readOnly)
                {
                    field.Name = "readOnly";
                    field.Type = TType.Bool;
                    field.ID = 1;
                    oprot.WriteFieldBegin(field);
                    oprot.WriteBool(this.ReadOnly);
                    oprot.WriteFieldEnd();
                }
                if (this.__isset.maxFailedLoginAttempts)
                {
                    field.Name = "maxFailedLoginAttempts";
                    field.Type = TType.I32;
                    field.ID = 2;
                    oprot.WriteFieldBegin(field);
                    oprot.WriteI32(this.MaxFailedLoginAttempts);
                    oprot.WriteFieldEnd();
                }
                if (this.__isset.blockTimeFailedLoginAttempts)
                {
                    field.Name = "blockTimeFailedLoginAttempts";
                    field.Type = TType.I32;
                    field.ID = 3;
                    oprot.WriteFieldBegin(field);
                    oprot.WriteI32(this.BlockTimeFailedLoginAttempts);
                    oprot.WriteFieldEnd();
                }
                // Both checks are needed, because a flagged null policy must be skipped rather
                // than having Write called on null.
                if (this.PasswordPolicy != null && this.__isset.passwordPolicy)
                {
                    field.Name = "passwordPolicy";
                    field.Type = TType.Struct;
                    field.ID = 4;
                    oprot.WriteFieldBegin(field);
                    this.PasswordPolicy.Write(oprot);
                    oprot.WriteFieldEnd();
                }
                if (this.__isset.periodForFailedLoginAttempts)
                {
                    field.Name = "periodForFailedLoginAttempts";
                    field.Type = TType.I32;
                    field.ID = 5;
                    oprot.WriteFieldBegin(field);
                    oprot.WriteI32(this.PeriodForFailedLoginAttempts);
                    oprot.WriteFieldEnd();
                }
                // The Stop marker is what ends the field loop in Read.
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }
            finally
            {
                oprot.DecrementRecursionDepth();
            }
        }

        /// <summary>
        /// Lists flagged fields in property order, not ID order, as comma-separated "Name: value"
        /// pairs. A fresh object gives UserManagementSettings(ReadOnly: False,
        /// MaxFailedLoginAttempts: 10, PeriodForFailedLoginAttempts: 300,
        /// BlockTimeFailedLoginAttempts: 3600).
        /// </summary>
        public override string ToString()
        {
            var __sb = new StringBuilder("UserManagementSettings(");
            // The first flag suppresses the separator before whichever flagged field comes first,
            // so clearing readOnly's flag still leaves no leading comma.
            bool first = true;
            if (this.__isset.readOnly)
            {
                if (!first) { __sb.Append(", "); }
                first = false;
                __sb.Append("ReadOnly: ");
                __sb.Append(this.ReadOnly);
            }
            if (this.__isset.maxFailedLoginAttempts)
            {
                if (!first) { __sb.Append(", "); }
                first = false;
                __sb.Append("MaxFailedLoginAttempts: ");
                __sb.Append(this.MaxFailedLoginAttempts);
            }
            if (this.__isset.periodForFailedLoginAttempts)
            {
                if (!first) { __sb.Append(", "); }
                first = false;
                __sb.Append("PeriodForFailedLoginAttempts: ");
                __sb.Append(this.PeriodForFailedLoginAttempts);
            }
            if (this.__isset.blockTimeFailedLoginAttempts)
            {
                if (!first) { __sb.Append(", "); }
                first = false;
                __sb.Append("BlockTimeFailedLoginAttempts: ");
                __sb.Append(this.BlockTimeFailedLoginAttempts);
            }
            if (this.PasswordPolicy != null && this.__isset.passwordPolicy)
            {
                if (!first) { __sb.Append(", "); }
                first = false;
                __sb.Append("PasswordPolicy: ");
                __sb.Append(this.PasswordPolicy == null ? "<null>" : this.PasswordPolicy.ToString());
            }
            __sb.Append(")");
            return __sb.ToString();
        }
    }
}
