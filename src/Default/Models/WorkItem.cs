/*
 * Defines a client-side entity that holds one row of a production plan, the type returned by the
 * GetProductionPlan query, with six key members and the rest as ordinary data members. Every
 * property setter follows the same order: skip if unchanged, call a partial Changing hook,
 * validate, store, notify, then call a partial Changed hook. Non-key setters wrap the store in
 * RaiseDataMemberChanging and RaiseDataMemberChanged, while the six key setters raise only
 * RaisePropertyChanged. GetIdentity combines the six key fields into an EntityKey and returns null
 * until both string key fields are set, so the entity has no identity before then.
 */
using System;
using ConditionalFprmating.Web.Services;
using Infragistics.Controls.Grids;
using Infragistics.Controls.Grids.Primitives;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Client.ApplicationServices;
using System.Runtime.Serialization;

namespace ConditionalFprmating.Web.Models
{
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/ConditionalFprmating.Web.Models")]
    public sealed partial class WorkItem : Entity
    {
        /// <summary>
        /// Backing fields are read directly by the getters and by GetIdentity; writing them
        /// directly would bypass validation, change notification and the partial hooks, so state
        /// should normally change only through the properties.
        /// </summary>
        private DateTime? _actualFinish;
        private DateTime? _actualStart;
        private string _cat_exp;
        /// <summary>
        /// _category, _due, _pi_No, _sm_kco, _stageNo and _subitNo together form the composite key
        /// built in GetIdentity; of these only the two strings can be null.
        /// </summary>
        private int _category;
        private string _cust_sname;
        /// <summary>
        /// _due is a non-nullable DateTime, so a fresh instance holds DateTime.MinValue here, and
        /// that value takes part in the key until Due is set.
        /// </summary>
        private DateTime _due;
        private string _finishID;
        private string _instructions;
        private int _iUnique;
        private decimal _load;
        private string _location;
        private string _owner;
        private string _pi_No;
        private DateTime? _plannedFinish;
        private DateTime? _plannedStart;
        private string _processName;
        private int _progNo;
        private int _progSeqNo;
        private decimal _qty;
        private decimal _size;
        private int _sm_kco;
        private string _spec;
        private int _stageNo;
        private string _starterID;
        /// <summary>
        /// _stat_list holds an array reference; neither the getter nor the setter copies the array,
        /// so whoever assigned or read it shares the same instance.
        /// </summary>
        private string[] _stat_list;
        private int _status;
        private string _status_exp;
        private string _subitNo;
        private string _supp_sname;
        private string _units;

        /// <summary>
        /// Initializes a new instance of the <see cref="WorkItem"/> class.
        /// </summary>
        public WorkItem()
        {
        }

        /// <summary>
        /// Gets or sets the 'ActualFinish' value.
        /// </summary>
        [DataMember()]
        public DateTime? ActualFinish
        {
            get
            {
                return this._actualFinish;
            }
            set
            {
                // The guard makes assigning an equal value a no-op: no hook, validation or
                // notification runs. For DateTime? the lifted comparison treats two nulls as equal
                // and null versus any date as different, so clearing a set value still runs the
                // full sequence.
                if ((this._actualFinish != value))
                {
                    // The Changing hook runs first, before any notification or validation, and
                    // sees the incoming value while the field still holds the old one.
                    this.OnActualFinishChanging(value);
                    // RaiseDataMemberChanging is called before validation, so it has already run
                    // by the time ValidateProperty can reject the value; in that case only the
                    // Changed half of the pair is skipped.
                    this.RaiseDataMemberChanging("ActualFinish");
                    // The new value is checked against this property's attributes before it is
                    // stored; if ValidateProperty throws, the assignment below never happens and
                    // the field keeps its old value.
                    this.ValidateProperty("ActualFinish", value);
                    this._actualFinish = value;
                    // RaiseDataMemberChanged follows the store, so anything reading ActualFinish
                    // during this notification already sees the new value.
                    this.RaiseDataMemberChanged("ActualFinish");
                    // The Changed hook runs last, after both notifications, so an implementation
                    // of it sees the fully updated state.
                    this.OnActualFinishChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ActualStart' value.
        /// </summary>
        [DataMember()]
        public DateTime? ActualStart
        {
            get
            {
                return this._actualStart;
            }
            set
            {
                // Example: with _actualStart null, assigning null does nothing, while assigning
                // any date makes the comparison true and runs the whole sequence; assigning that
                // same date again is skipped.
                if ((this._actualStart != value))
                {
                    this.OnActualStartChanging(value);
                    this.RaiseDataMemberChanging("ActualStart");
                    this.ValidateProperty("ActualStart", value);
                    this._actualStart = value;
                    this.RaiseDataMemberChanged("ActualStart");
                    this.OnActualStartChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Cat_exp' value.
        /// </summary>
        [DataMember()]
        public string Cat_exp
        {
            get
            {
                return this._cat_exp;
            }
            set
            {
                // String != compares characters ordinally rather than references, so assigning a
                // different string instance with the same text raises nothing, whereas a change
                // only in letter case counts as a change.
                if ((this._cat_exp != value))
                {
                    this.OnCat_expChanging(value);
                    this.RaiseDataMemberChanging("Cat_exp");
                    this.ValidateProperty("Cat_exp", value);
                    this._cat_exp = value;
                    this.RaiseDataMemberChanged("Cat_exp");
                    this.OnCat_expChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'category' value.
        /// </summary>
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        [Editable(false, AllowInitialValue=true)]
        public int category
        {
            get
            {
                return this._category;
            }
            set
            {
                // category is a key member: the setter keeps the same skip-if-equal guard and hook
                // order as the others but leaves out the RaiseDataMemberChanging and
                // RaiseDataMemberChanged pair.
                if ((this._category != value))
                {
                    this.OncategoryChanging(value);
                    // ValidateProperty checks the attributes above, including Editable(false,
                    // AllowInitialValue=true), which marks the key as settable for its initial
                    // value but not editable afterwards.
                    this.ValidateProperty("category", value);
                    this._category = value;
                    // Only a plain property-changed notification is raised, so bindings refresh,
                    // but the change does not pass through the data-member notifications that the
                    // non-key setters use.
                    this.RaisePropertyChanged("category");
                    this.OncategoryChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'cust_sname' value.
        /// </summary>
        [DataMember()]
        public string cust_sname
        {
            get
            {
                return this._cust_sname;
            }
            set
            {
                if ((this._cust_sname != value))
                {
                    this.Oncust_snameChanging(value);
                    this.RaiseDataMemberChanging("cust_sname");
                    this.ValidateProperty("cust_sname", value);
                    this._cust_sname = value;
                    this.RaiseDataMemberChanged("cust_sname");
                    this.Oncust_snameChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Due' value.
        /// </summary>
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        [Editable(false, AllowInitialValue=true)]
        public DateTime Due
        {
            get
            {
                return this._due;
            }
            set
            {
                // DateTime equality compares ticks only and ignores Kind, so assigning the same
                // tick count with a different Kind is treated as unchanged and skips validation
                // and notification.
                if ((this._due != value))
                {
                    this.OnDueChanging(value);
                    this.ValidateProperty("Due", value);
                    this._due = value;
                    this.RaisePropertyChanged("Due");
                    this.OnDueChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'FinishID' value.
        /// </summary>
        [DataMember()]
        public string FinishID
        {
            get
            {
                return this._finishID;
            }
            set
            {
                if ((this._finishID != value))
                {
                    this.OnFinishIDChanging(value);
                    this.RaiseDataMemberChanging("FinishID");
                    this.ValidateProperty("FinishID", value);
                    this._finishID = value;
                    this.RaiseDataMemberChanged("FinishID");
                    this.OnFinishIDChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Instructions' value.
        /// </summary>
        [DataMember()]
        public string Instructions
        {
            get
            {
                return this._instructions;
            }
            set
            {
                if ((this._instructions != value))
                {
                    this.OnInstructionsChanging(value);
                    this.RaiseDataMemberChanging("Instructions");
                    this.ValidateProperty("Instructions", value);
                    this._instructions = value;
                    this.RaiseDataMemberChanged("Instructions");
                    this.OnInstructionsChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'iUnique' value.
        /// </summary>
        [DataMember()]
        public int iUnique
        {
            get
            {
                return this._iUnique;
            }
            set
            {
                // iUnique is an ordinary data member and is not included in GetIdentity, so
                // changing it never alters the entity's key.
                if ((this._iUnique != value))
                {
                    this.OniUniqueChanging(value);
                    this.RaiseDataMemberChanging("iUnique");
                    this.ValidateProperty("iUnique", value);
                    this._iUnique = value;
                    this.RaiseDataMemberChanged("iUnique");
                    this.OniUniqueChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Load' value.
        /// </summary>
        [DataMember()]
        public decimal Load
        {
            get
            {
                return this._load;
            }
            set
            {
                // Decimal equality ignores scale: with _load at 1.0m, assigning 1.00m compares
                // equal, so the stored value keeps its original scale and no notification fires.
                if ((this._load != value))
                {
                    this.OnLoadChanging(value);
                    this.RaiseDataMemberChanging("Load");
                    this.ValidateProperty("Load", value);
                    this._load = value;
                    this.RaiseDataMemberChanged("Load");
                    this.OnLoadChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Location' value.
        /// </summary>
        [DataMember()]
        public string Location
        {
            get
            {
                return this._location;
            }
            set
            {
                if ((this._location != value))
                {
                    this.OnLocationChanging(value);
                    this.RaiseDataMemberChanging("Location");
                    this.ValidateProperty("Location", value);
                    this._location = value;
                    this.RaiseDataMemberChanged("Location");
                    this.OnLocationChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Owner' value.
        /// </summary>
        [DataMember()]
        public string Owner
        {
            get
            {
                return this._owner;
            }
            set
            {
                if ((this._owner != value))
                {
                    this.OnOwnerChanging(value);
                    this.RaiseDataMemberChanging("Owner");
                    this.ValidateProperty("Owner", value);
                    this._owner = value;
                    this.RaiseDataMemberChanged("Owner");
                    this.OnOwnerChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'PI_No' value.
        /// </summary>
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        [Editable(false, AllowInitialValue=true)]
        public string PI_No
        {
            get
            {
                return this._pi_No;
            }
            set
            {
                // PI_No is one of the two string key members; while it is null, GetIdentity
                // returns null no matter what the other keys hold.
                if ((this._pi_No != value))
                {
                    this.OnPI_NoChanging(value);
                    this.ValidateProperty("PI_No", value);
                    this._pi_No = value;
                    this.RaisePropertyChanged("PI_No");
                    this.OnPI_NoChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'PlannedFinish' value.
        /// </summary>
        [DataMember()]
        public DateTime? PlannedFinish
        {
            get
            {
                return this._plannedFinish;
            }
            set
            {
                if ((this._plannedFinish != value))
                {
                    this.OnPlannedFinishChanging(value);
                    this.RaiseDataMemberChanging("PlannedFinish");
                    this.ValidateProperty("PlannedFinish", value);
                    this._plannedFinish = value;
                    this.RaiseDataMemberChanged("PlannedFinish");
                    this.OnPlannedFinishChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'PlannedStart' value.
        /// </summary>
        [DataMember()]
        public DateTime? PlannedStart
        {
            get
            {
                return this._plannedStart;
            }
            set
            {
                if ((this._plannedStart != value))
                {
                    // PlannedStart and PlannedFinish are independent nullable values; nothing in
                    // these setters compares one with the other, so their relative order is not
                    // enforced here.
                    this.OnPlannedStartChanging(value);
                    this.RaiseDataMemberChanging("PlannedStart");
                    this.ValidateProperty("PlannedStart", value);
                    this._plannedStart = value;
                    this.RaiseDataMemberChanged("PlannedStart");
                    this.OnPlannedStartChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ProcessName' value.
        /// </summary>
        [DataMember()]
        public string ProcessName
        {
            get
            {
                return this._processName;
            }
            set
            {
                if ((this._processName != value))
                {
                    this.OnProcessNameChanging(value);
                    this.RaiseDataMemberChanging("ProcessName");
                    this.ValidateProperty("ProcessName", value);
                    this._processName = value;
                    this.RaiseDataMemberChanged("ProcessName");
                    this.OnProcessNameChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ProgNo' value.
        /// </summary>
        [DataMember()]
        public int ProgNo
        {
            get
            {
                return this._progNo;
            }
            set
            {
                if ((this._progNo != value))
                {
                    this.OnProgNoChanging(value);
                    this.RaiseDataMemberChanging("ProgNo");
                    this.ValidateProperty("ProgNo", value);
                    this._progNo = value;
                    this.RaiseDataMemberChanged("ProgNo");
                    this.OnProgNoChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ProgSeqNo' value.
        /// </summary>
        [DataMember()]
        public int ProgSeqNo
        {
            get
            {
                return this._progSeqNo;
            }
            set
            {
                if ((this._progSeqNo != value))
                {
                    this.OnProgSeqNoChanging(value);
                    this.RaiseDataMemberChanging("ProgSeqNo");
                    this.ValidateProperty("ProgSeqNo", value);
                    this._progSeqNo = value;
                    this.RaiseDataMemberChanged("ProgSeqNo");
                    this.OnProgSeqNoChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'qty' value.
        /// </summary>
        [DataMember()]
        public decimal qty
        {
            get
            {
                return this._qty;
            }
            set
            {
                // qty, size and Load are decimals, so the same scale-insensitive equality decides
                // whether their setters run.
                if ((this._qty != value))
                {
                    this.OnqtyChanging(value);
                    this.RaiseDataMemberChanging("qty");
                    this.ValidateProperty("qty", value);
                    this._qty = value;
                    this.RaiseDataMemberChanged("qty");
                    this.OnqtyChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'size' value.
        /// </summary>
        [DataMember()]
        public decimal size
        {
            get
            {
                return this._size;
            }
            set
            {
                if ((this._size != value))
                {
                    this.OnsizeChanging(value);
                    this.RaiseDataMemberChanging("size");
                    this.ValidateProperty("size", value);
                    this._size = value;
                    this.RaiseDataMemberChanged("size");
                    this.OnsizeChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'sm_kco' value.
        /// </summary>
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        [Editable(false, AllowInitialValue=true)]
        public int sm_kco
        {
            get
            {
                return this._sm_kco;
            }
            set
            {
                // sm_kco follows the key-setter pattern of hooks, validation and only
                // RaisePropertyChanged, and its value is the fourth element of the key built in
                // GetIdentity.
                if ((this._sm_kco != value))
                {
                    this.Onsm_kcoChanging(value);
                    this.ValidateProperty("sm_kco", value);
                    this._sm_kco = value;
                    this.RaisePropertyChanged("sm_kco");
                    this.Onsm_kcoChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'spec' value.
        /// </summary>
        [DataMember()]
        public string spec
        {
            get
            {
                return this._spec;
            }
            set
            {
                if ((this._spec != value))
                {
                    this.OnspecChanging(value);
                    this.RaiseDataMemberChanging("spec");
                    this.ValidateProperty("spec", value);
                    this._spec = value;
                    this.RaiseDataMemberChanged("spec");
                    this.OnspecChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'StageNo' value.
        /// </summary>
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        [Editable(false, AllowInitialValue=true)]
        public int StageNo
        {
            get
            {
                return this._stageNo;
            }
            set
            {
                // StageNo is the fifth element passed to EntityKey.Create; like the other int keys
                // it is 0 on a new instance, which counts as a real key part rather than a missing
                // one.
                if ((this._stageNo != value))
                {
                    this.OnStageNoChanging(value);
                    this.ValidateProperty("StageNo", value);
                    this._stageNo = value;
                    this.RaisePropertyChanged("StageNo");
                    this.OnStageNoChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'StarterID' value.
        /// </summary>
        [DataMember()]
        public string StarterID
        {
            get
            {
                return this._starterID;
            }
            set
            {
                if ((this._starterID != value))
                {
                    this.OnStarterIDChanging(value);
                    this.RaiseDataMemberChanging("StarterID");
                    this.ValidateProperty("StarterID", value);
                    this._starterID = value;
                    this.RaiseDataMemberChanged("StarterID");
                    this.OnStarterIDChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'stat_list' value.
        /// </summary>
        [DataMember()]
        public string[] stat_list
        {
            get
            {
                return this._stat_list;
            }
            set
            {
                // For an array, != compares references, so assigning a new array with the same
                // contents still runs the full sequence, while changing elements of the current
                // array in place runs none of it.
                if ((this._stat_list != value))
                {
                    this.Onstat_listChanging(value);
                    this.RaiseDataMemberChanging("stat_list");
                    // ValidateProperty receives the array reference itself, so validation sees the
                    // contents as they are at this moment.
                    this.ValidateProperty("stat_list", value);
                    this._stat_list = value;
                    this.RaiseDataMemberChanged("stat_list");
                    this.Onstat_listChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Status' value.
        /// </summary>
        [DataMember()]
        public int Status
        {
            get
            {
                return this._status;
            }
            set
            {
                // Status is kept as a plain int alongside the separate Status_exp string; neither
                // setter updates the other, so each must be assigned on its own.
                if ((this._status != value))
                {
                    this.OnStatusChanging(value);
                    this.RaiseDataMemberChanging("Status");
                    this.ValidateProperty("Status", value);
                    this._status = value;
                    this.RaiseDataMemberChanged("Status");
                    this.OnStatusChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Status_exp' value.
        /// </summary>
        [DataMember()]
        public string Status_exp
        {
            get
            {
                return this._status_exp;
            }
            set
            {
                if ((this._status_exp != value))
                {
                    this.OnStatus_expChanging(value);
                    this.RaiseDataMemberChanging("Status_exp");
                    this.ValidateProperty("Status_exp", value);
                    this._status_exp = value;
                    this.RaiseDataMemberChanged("Status_exp");
                    this.OnStatus_expChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'SubitNo' value.
        /// </summary>
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        [Editable(false, AllowInitialValue=true)]
        public string SubitNo
        {
            get
            {
                return this._subitNo;
            }
            set
            {
                // SubitNo is the second string key; together with PI_No it decides whether
                // GetIdentity returns a key or null.
                if ((this._subitNo != value))
                {
                    this.OnSubitNoChanging(value);
                    this.ValidateProperty("SubitNo", value);
                    this._subitNo = value;
                    this.RaisePropertyChanged("SubitNo");
                    this.OnSubitNoChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'supp_sname' value.
        /// </summary>
        [DataMember()]
        public string supp_sname
        {
            get
            {
                return this._supp_sname;
            }
            set
            {
                if ((this._supp_sname != value))
                {
                    this.Onsupp_snameChanging(value);
                    this.RaiseDataMemberChanging("supp_sname");
                    this.ValidateProperty("supp_sname", value);
                    this._supp_sname = value;
                    this.RaiseDataMemberChanged("supp_sname");
                    this.Onsupp_snameChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'units' value.
        /// </summary>
        [DataMember()]
        public string units
        {
            get
            {
                return this._units;
            }
            set
            {
                // units follows the same non-key sequence as the other data members; assigning
                // null while the field is already null is skipped by the guard.
                if ((this._units != value))
                {
                    this.OnunitsChanging(value);
                    this.RaiseDataMemberChanging("units");
                    this.ValidateProperty("units", value);
                    this._units = value;
                    this.RaiseDataMemberChanged("units");
                    this.OnunitsChanged();
                }
            }
        }


        /// <summary>
        /// Computes the primary key value.
        /// </summary>
        /// <returns>The primary key value.</returns>
        public override object GetIdentity()
        {
            // Only the two string key fields are tested, because the other four key fields are
            // value types and always hold a value.
            if (((this._pi_No == null) 
                        || (this._subitNo == null)))
            {
                // A null identity means the entity cannot yet be keyed; for example, a new
                // WorkItem with every key except SubitNo assigned still returns here.
                return null;
            }
            // The key parts are passed in a fixed order (category, due, PI_No, sm_kco, StageNo,
            // SubitNo), so two instances match only when all six are equal; for example, (3, a
            // date, "P1", 0, 2, "S1") and the same values with StageNo 4 yield different keys.
            return EntityKey.Create(this._category, this._due, this._pi_No, this._sm_kco, this._stageNo, this._subitNo);
        }

        /// <summary>
        /// Each property has a Changing and Changed pair of partial methods that any other part of
        /// this partial class may implement; for a method left unimplemented, the language drops
        /// the call along with the evaluation of its arguments.
        /// </summary>
        partial void OnActualFinishChanging(DateTime? value);

        partial void OnActualFinishChanged();

        partial void OnActualStartChanging(DateTime? value);

        partial void OnActualStartChanged();

        partial void OnCat_expChanging(string value);

        partial void OnCat_expChanged();

        /// <summary>
        /// The key members' hooks surround only validation, the store and RaisePropertyChanged,
        /// since those setters raise no data-member events.
        /// </summary>
        partial void OncategoryChanging(int value);

        partial void OncategoryChanged();

        partial void Oncust_snameChanging(string value);

        partial void Oncust_snameChanged();

        partial void OnDueChanging(DateTime value);

        partial void OnDueChanged();

        partial void OnFinishIDChanging(string value);

        partial void OnFinishIDChanged();

        partial void OnInstructionsChanging(string value);

        partial void OnInstructionsChanged();

        partial void OniUniqueChanging(int value);

        partial void OniUniqueChanged();

        partial void OnLoadChanging(decimal value);

        partial void OnLoadChanged();

        partial void OnLocationChanging(string value);

        partial void OnLocationChanged();

        partial void OnOwnerChanging(string value);

        partial void OnOwnerChanged();

        /// <summary>
        /// OnPI_NoChanging runs before ValidateProperty, so an implementation can be handed a value
        /// that validation then rejects.
        /// </summary>
        partial void OnPI_NoChanging(string value);

        partial void OnPI_NoChanged();

        partial void OnPlannedFinishChanging(DateTime? value);

        partial void OnPlannedFinishChanged();

        partial void OnPlannedStartChanging(DateTime? value);

        partial void OnPlannedStartChanged();

        partial void OnProcessNameChanging(string value);

        partial void OnProcessNameChanged();

        partial void OnProgNoChanging(int value);

        partial void OnProgNoChanged();

        partial void OnProgSeqNoChanging(int value);

        partial void OnProgSeqNoChanged();

        partial void OnqtyChanging(decimal value);

        partial void OnqtyChanged();

        partial void OnsizeChanging(decimal value);

        partial void OnsizeChanged();

        partial void Onsm_kcoChanging(int value);

        partial void Onsm_kcoChanged();

        partial void OnspecChanging(string value);

        partial void OnspecChanged();

        partial void OnStageNoChanging(int value);

        partial void OnStageNoChanged();

        partial void OnStarterIDChanging(string value);

        partial void OnStarterIDChanged();

        /// <summary>
        /// Onstat_listChanging receives the same array reference that will be stored, not a copy of
        /// it.
        /// </summary>
        partial void Onstat_listChanging(string[] value);

        partial void Onstat_listChanged();

        partial void OnStatusChanging(int value);

        partial void OnStatusChanged();

        partial void OnStatus_expChanging(string value);

        partial void OnStatus_expChanged();

        partial void OnSubitNoChanging(string value);

        partial void OnSubitNoChanged();

        partial void Onsupp_snameChanging(string value);

        partial void Onsupp_snameChanged();

        partial void OnunitsChanging(string value);

        /// <summary>
        /// OnunitsChanged is the last hook and runs only after the units field has been stored and
        /// its change notification raised.
        /// </summary>
        partial void OnunitsChanged();
    }
}
