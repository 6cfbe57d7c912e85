using IronPython.Runtime.Operations;

namespace IronPython.NewTypes {
    /// <summary>
    /// The state of PythonTextBox: the script class, the instance dictionary and slots, and the
    /// call sites its members call; each site passes the callable and one argument fewer than the
    /// count in its name.
    /// </summary>
    public partial class PythonTextBox {
        /// <summary>
        /// The script class being created on this thread. TextBox's own constructor already reads
        /// overridden members such as DefaultSize, so DynamicType takes it before that runs.
        /// </summary>
        [System.ThreadStatic]
        private static IronPython.Runtime.Types.PythonType constructingType;

        public IronPython.Runtime.Types.PythonType DynamicType = constructingType;

        public IronPython.Runtime.PythonDictionary InstanceDict;

        public object[] Slots;

        private static System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object>> DynamicSite030OneArg, DynamicSite031OneArg, DynamicSite033OneArg, DynamicSite035OneArg, DynamicSite037OneArg, DynamicSite039OneArg, DynamicSite041OneArg, DynamicSite042OneArg, DynamicSite058OneArg, DynamicSite060OneArg, DynamicSite111OneArg, DynamicSite148OneArg;

        private static System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>> DynamicSite032TwoArg, DynamicSite034TwoArg, DynamicSite036TwoArg, DynamicSite038TwoArg, DynamicSite040TwoArg, DynamicSite043TwoArg, DynamicSite044TwoArg, DynamicSite045TwoArg, DynamicSite046TwoArg, DynamicSite047TwoArg, DynamicSite048TwoArg, DynamicSite049TwoArg, DynamicSite050TwoArg, DynamicSite051TwoArg, DynamicSite052TwoArg, DynamicSite053TwoArg, DynamicSite054TwoArg, DynamicSite055TwoArg, DynamicSite056TwoArg, DynamicSite059TwoArg, DynamicSite061TwoArg, DynamicSite110TwoArg, DynamicSite114TwoArg, DynamicSite115TwoArg, DynamicSite117TwoArg, DynamicSite118TwoArg, DynamicSite119TwoArg, DynamicSite120TwoArg, DynamicSite121TwoArg, DynamicSite122TwoArg, DynamicSite123TwoArg, DynamicSite124TwoArg, DynamicSite125TwoArg, DynamicSite126TwoArg, DynamicSite127TwoArg, DynamicSite128TwoArg, DynamicSite129TwoArg, DynamicSite130TwoArg, DynamicSite131TwoArg, DynamicSite132TwoArg, DynamicSite133TwoArg, DynamicSite134TwoArg, DynamicSite135TwoArg, DynamicSite136TwoArg, DynamicSite137TwoArg, DynamicSite138TwoArg, DynamicSite139TwoArg, DynamicSite140TwoArg, DynamicSite141TwoArg, DynamicSite142TwoArg, DynamicSite143TwoArg, DynamicSite144TwoArg, DynamicSite145TwoArg, DynamicSite146TwoArg, DynamicSite147TwoArg, DynamicSite149TwoArg, DynamicSite150TwoArg, DynamicSite151TwoArg, DynamicSite152TwoArg, DynamicSite153TwoArg, DynamicSite154TwoArg, DynamicSite155TwoArg, DynamicSite156TwoArg, DynamicSite158TwoArg;

        private static System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object, object>> DynamicSite112ThreeArg, DynamicSite113ThreeArg, DynamicSite116ThreeArg, DynamicSite157ThreeArg;

        private static System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object, object, object>> DynamicSite109FourArg;

        private static System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object, object, object, object, object>> DynamicSite057SixArg;

        static PythonTextBox() {
            DynamicSite030OneArg = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object>>.Create(PythonOps.MakeSimpleCallAction(0));
            DynamicSite031OneArg = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object>>.Create(PythonOps.MakeSimpleCallAction(0));
            DynamicSite033OneArg = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object>>.Create(PythonOps.MakeSimpleCallAction(0));
            DynamicSite035OneArg = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object>>.Create(PythonOps.MakeSimpleCallAction(0));
            DynamicSite037OneArg = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object>>.Create(PythonOps.MakeSimpleCallAction(0));
            DynamicSite039OneArg = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object>>.Create(PythonOps.MakeSimpleCallAction(0));
            DynamicSite041OneArg = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object>>.Create(PythonOps.MakeSimpleCallAction(0));
            DynamicSite042OneArg = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object>>.Create(PythonOps.MakeSimpleCallAction(0));
            DynamicSite058OneArg = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object>>.Create(PythonOps.MakeSimpleCallAction(0));
            DynamicSite060OneArg = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object>>.Create(PythonOps.MakeSimpleCallAction(0));
            DynamicSite111OneArg = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object>>.Create(PythonOps.MakeSimpleCallAction(0));
            DynamicSite148OneArg = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object>>.Create(PythonOps.MakeSimpleCallAction(0));
            DynamicSite032TwoArg = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            DynamicSite034TwoArg = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            DynamicSite036TwoArg = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            DynamicSite038TwoArg = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            DynamicSite040TwoArg = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            DynamicSite043TwoArg = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            DynamicSite044TwoArg = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            DynamicSite045TwoArg = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            DynamicSite046TwoArg = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            DynamicSite047TwoArg = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            DynamicSite048TwoArg = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            DynamicSite049TwoArg = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            DynamicSite050TwoArg = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            DynamicSite051TwoArg = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            DynamicSite052TwoArg = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            DynamicSite053TwoArg = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            DynamicSite054TwoArg = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            DynamicSite055TwoArg = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            DynamicSite056TwoArg = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            DynamicSite059TwoArg = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            DynamicSite061TwoArg = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            DynamicSite110TwoArg = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            DynamicSite114TwoArg = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            DynamicSite115TwoArg = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            DynamicSite117TwoArg = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            DynamicSite118TwoArg = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            DynamicSite119TwoArg = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            DynamicSite120TwoArg = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            DynamicSite121TwoArg = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            DynamicSite122TwoArg = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            DynamicSite123TwoArg = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            DynamicSite124TwoArg = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            DynamicSite125TwoArg = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            DynamicSite126TwoArg = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            DynamicSite127TwoArg = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            DynamicSite128TwoArg = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            DynamicSite129TwoArg = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            DynamicSite130TwoArg = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            DynamicSite131TwoArg = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            DynamicSite132TwoArg = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            DynamicSite133TwoArg = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            DynamicSite134TwoArg = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            DynamicSite135TwoArg = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            DynamicSite136TwoArg = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            DynamicSite137TwoArg = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            DynamicSite138TwoArg = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            DynamicSite139TwoArg = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            DynamicSite140TwoArg = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            DynamicSite141TwoArg = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            DynamicSite142TwoArg = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            DynamicSite143TwoArg = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            DynamicSite144TwoArg = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            DynamicSite145TwoArg = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            DynamicSite146TwoArg = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            DynamicSite147TwoArg = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            DynamicSite149TwoArg = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            DynamicSite150TwoArg = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            DynamicSite151TwoArg = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            DynamicSite152TwoArg = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            DynamicSite153TwoArg = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            DynamicSite154TwoArg = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            DynamicSite155TwoArg = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            DynamicSite156TwoArg = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            DynamicSite158TwoArg = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(1));
            DynamicSite112ThreeArg = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(2));
            DynamicSite113ThreeArg = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(2));
            DynamicSite116ThreeArg = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(2));
            DynamicSite157ThreeArg = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(2));
            DynamicSite109FourArg = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(3));
            DynamicSite057SixArg = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, IronPython.Runtime.CodeContext, object, object, object, object, object, object, object>>.Create(PythonOps.MakeSimpleCallAction(5));
        }

        public PythonTextBox(IronPython.Runtime.Types.PythonType cls) : this(constructingType = cls, 0) {
        }

        private PythonTextBox(IronPython.Runtime.Types.PythonType cls, int unused) {
            constructingType = null;
            Slots = PythonOps.InitializeUserTypeSlots(cls);
        }

        IronPython.Runtime.PythonDictionary IronPython.Runtime.Types.IPythonObject.Dict {
            get {
                return InstanceDict;
            }
        }

        bool IronPython.Runtime.Types.IPythonObject.ReplaceDict(IronPython.Runtime.PythonDictionary dict) {
            InstanceDict = dict;
            return true;
        }

        IronPython.Runtime.PythonDictionary IronPython.Runtime.Types.IPythonObject.SetDict(IronPython.Runtime.PythonDictionary dict) {
            return IronPython.Runtime.Operations.UserTypeOps.SetDictHelper(ref InstanceDict, dict);
        }

        IronPython.Runtime.Types.PythonType IronPython.Runtime.Types.IPythonObject.PythonType {
            get {
                return DynamicType;
            }
        }

        void IronPython.Runtime.Types.IPythonObject.SetPythonType(IronPython.Runtime.Types.PythonType newType) {
            DynamicType = newType;
        }

        object[] IronPython.Runtime.Types.IPythonObject.GetSlots() {
            return Slots;
        }

        object[] IronPython.Runtime.Types.IPythonObject.GetSlotsCreate() {
            return IronPython.Runtime.Operations.UserTypeOps.GetSlotsCreate(this, ref Slots);
        }

        System.Dynamic.DynamicMetaObject System.Dynamic.IDynamicMetaObjectProvider.GetMetaObject(System.Linq.Expressions.Expression parameter) {
            return IronPython.Runtime.Operations.UserTypeOps.GetMetaObjectHelper(this, parameter, null);
        }

        System.ComponentModel.AttributeCollection System.ComponentModel.ICustomTypeDescriptor.GetAttributes() {
            return IronPython.Runtime.Operations.CustomTypeDescHelpers.GetAttributes(this);
        }

        string System.ComponentModel.ICustomTypeDescriptor.GetClassName() {
            return IronPython.Runtime.Operations.CustomTypeDescHelpers.GetClassName(this);
        }

        string System.ComponentModel.ICustomTypeDescriptor.GetComponentName() {
            return IronPython.Runtime.Operations.CustomTypeDescHelpers.GetComponentName(this);
        }

        System.ComponentModel.TypeConverter System.ComponentModel.ICustomTypeDescriptor.GetConverter() {
            return IronPython.Runtime.Operations.CustomTypeDescHelpers.GetConverter(this);
        }

        System.ComponentModel.EventDescriptor System.ComponentModel.ICustomTypeDescriptor.GetDefaultEvent() {
            return IronPython.Runtime.Operations.CustomTypeDescHelpers.GetDefaultEvent(this);
        }

        System.ComponentModel.PropertyDescriptor System.ComponentModel.ICustomTypeDescriptor.GetDefaultProperty() {
            return IronPython.Runtime.Operations.CustomTypeDescHelpers.GetDefaultProperty(this);
        }

        object System.ComponentModel.ICustomTypeDescriptor.GetEditor(System.Type editorBaseType) {
            return IronPython.Runtime.Operations.CustomTypeDescHelpers.GetEditor(this, editorBaseType);
        }

        System.ComponentModel.EventDescriptorCollection System.ComponentModel.ICustomTypeDescriptor.GetEvents() {
            return IronPython.Runtime.Operations.CustomTypeDescHelpers.GetEvents(this);
        }

        System.ComponentModel.EventDescriptorCollection System.ComponentModel.ICustomTypeDescriptor.GetEvents(System.Attribute[] attributes) {
            return IronPython.Runtime.Operations.CustomTypeDescHelpers.GetEvents(this, attributes);
        }

        System.ComponentModel.PropertyDescriptorCollection System.ComponentModel.ICustomTypeDescriptor.GetProperties(System.Attribute[] attributes) {
            return IronPython.Runtime.Operations.CustomTypeDescHelpers.GetProperties(this, attributes);
        }

        object System.ComponentModel.ICustomTypeDescriptor.GetPropertyOwner(System.ComponentModel.PropertyDescriptor property) {
            return IronPython.Runtime.Operations.CustomTypeDescHelpers.GetPropertyOwner(this, property);
        }

        System.ComponentModel.PropertyDescriptorCollection System.ComponentModel.ICustomTypeDescriptor.GetProperties() {
            return IronPython.Runtime.Operations.CustomTypeDescHelpers.GetProperties(this);
        }

        int Microsoft.Scripting.IValueEquality.GetValueHashCode() {
            return IronPython.Runtime.Operations.PythonOps.Hash(IronPython.Runtime.DefaultContext.Default, this);
        }

        bool Microsoft.Scripting.IValueEquality.ValueEquals(object other) {
            return IronPython.Runtime.Operations.PythonOps.EqualRetBool(this, other);
        }

        IronPython.Runtime.WeakRefTracker IronPython.Runtime.IWeakReferenceable.GetWeakRef() {
            return IronPython.Runtime.Operations.UserTypeOps.GetWeakRefHelper(this);
        }

        bool IronPython.Runtime.IWeakReferenceable.SetWeakRef(IronPython.Runtime.WeakRefTracker value) {
            return IronPython.Runtime.Operations.UserTypeOps.SetWeakRefHelper(this, value);
        }

        void IronPython.Runtime.IWeakReferenceable.SetFinalizer(IronPython.Runtime.WeakRefTracker value) {
            IronPython.Runtime.Operations.UserTypeOps.SetFinalizerHelper(this, value);
        }
    }
}
