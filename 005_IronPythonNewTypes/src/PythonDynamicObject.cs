/*
 * Declares a class whose instances are both a preferences dialog, by inheritance, and objects that
 * Python code and dynamic binders can work with, through the IronPython, DLR and ComponentModel
 * interfaces it lists. Per-instance Python state lives in three public fields: a Python type, an
 * attribute dictionary and a slot array. The rest of the class is a large set of static dynamic
 * call sites. Each site is typed by how many object arguments it passes after a CodeContext, from
 * one to seven, and each returns one object. Because the sites are static, whatever a site caches
 * is shared by every instance and every caller, while the three instance fields stay separate per
 * object.
 */
using System;
using System.ComponentModel;
using System.Dynamic;
using System.Runtime.CompilerServices;
using Microsoft.Scripting;
using Microsoft.Scripting.Utils;
using IronPython.Runtime;
using IronPython.Runtime.Types;

namespace IronPython.NewTypes {
    public partial class PythonDynamicObject : Dialogs.PreferencesDialogBase, IPythonObject, IDynamicMetaObjectProvider, ICustomTypeDescriptor, IValueEquality, IWeakReferenceable {
        /// <summary>
        /// Python type of this instance, held apart from the .NET runtime type, which inheritance
        /// fixes. The field is public and writable, so the Python type can be replaced on a live
        /// object without touching its .NET type. Code that reads it must allow for null, which is
        /// the default before assignment.
        /// </summary>
        public PythonType ObjectType;
        /// <summary>
        /// Attribute dictionary for this instance. It is a reference field, so each object can own
        /// its own dictionary. Two objects could also point at one shared dictionary if assigned
        /// the same reference, and then a write through one shows up in both. Null by default.
        /// </summary>
        public PythonDictionary InstanceDictionary;
        /// <summary>
        /// Slot storage as a plain object array. Its length is fixed once allocated, so growing it
        /// means a new array and a copy, and an index at or past Length throws
        /// IndexOutOfRangeException. A new array starts with every element null, so an element
        /// alone cannot tell an unset slot from one set to null.
        /// </summary>
        public object[] SlotValues;

        /// <summary>
        /// First of the static dynamic call sites. A CallSite&lt;T&gt; keeps its Target delegate as
        /// a field, and callers invoke it as Site.Target(Site, context, a, b). The site itself is
        /// passed so that, on a cache miss, the DLR can ask the site's binder for a new rule and
        /// rewrite Target. A binary site like this one takes two object arguments after the
        /// CodeContext and returns one object, so value results come back boxed and must be cast.
        /// Static fields start out null, so a site must be created with a binder, as
        /// CallSite&lt;T&gt;.Create does, before its first use.
        /// </summary>
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite001;
        /// <summary>
        /// Unary shape: one object argument after the CodeContext, one object back. For example,
        /// UnaryOpSite001.Target(UnaryOpSite001, ctx, x) passes three values, and x is the only
        /// operand besides the context.
        /// </summary>
        private static CallSite<Func<CallSite, CodeContext, object, object>> UnaryOpSite001;
        /// <summary>
        /// The opening fields alternate binary and unary in pairs, 001 with 001 up to 006 with 006,
        /// and each shape keeps its own counter. Names are therefore unique per shape, not across
        /// shapes: BinaryOpSite002 and UnaryOpSite002 are separate sites with separate caches.
        /// </summary>
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite002;
        private static CallSite<Func<CallSite, CodeContext, object, object>> UnaryOpSite002;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite003;
        private static CallSite<Func<CallSite, CodeContext, object, object>> UnaryOpSite003;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite004;
        private static CallSite<Func<CallSite, CodeContext, object, object>> UnaryOpSite004;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite005;
        private static CallSite<Func<CallSite, CodeContext, object, object>> UnaryOpSite005;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite006;
        private static CallSite<Func<CallSite, CodeContext, object, object>> UnaryOpSite006;
        /// <summary>
        /// The pairing stops here: UnaryOpSite007 follows UnaryOpSite006 directly, and two more
        /// unary sites follow before the next binary one. Numbering still runs per shape, so
        /// BinaryOpSite007 on the next binary line picks up where BinaryOpSite006 left off.
        /// </summary>
        private static CallSite<Func<CallSite, CodeContext, object, object>> UnaryOpSite007;
        private static CallSite<Func<CallSite, CodeContext, object, object>> UnaryOpSite008;
        private static CallSite<Func<CallSite, CodeContext, object, object>> UnaryOpSite009;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite007;
        private static CallSite<Func<CallSite, CodeContext, object, object>> UnaryOpSite010;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite008;
        private static CallSite<Func<CallSite, CodeContext, object, object>> UnaryOpSite011;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite009;
        private static CallSite<Func<CallSite, CodeContext, object, object>> UnaryOpSite012;
        private static CallSite<Func<CallSite, CodeContext, object, object>> UnaryOpSite013;
        /// <summary>
        /// A run of binary sites, 010 to 013, begins here before unary sites resume. Sites of one
        /// shape share a type, so the compiler accepts one in place of another. Only the binder
        /// each holds and the rules it has cached tell them apart.
        /// </summary>
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite010;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite011;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite012;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite013;
        private static CallSite<Func<CallSite, CodeContext, object, object>> UnaryOpSite014;
        private static CallSite<Func<CallSite, CodeContext, object, object>> UnaryOpSite015;
        private static CallSite<Func<CallSite, CodeContext, object, object>> UnaryOpSite016;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite014;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite015;
        private static CallSite<Func<CallSite, CodeContext, object, object>> UnaryOpSite017;
        private static CallSite<Func<CallSite, CodeContext, object, object>> UnaryOpSite018;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite016;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite017;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite018;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite019;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite020;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite021;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite022;
        private static CallSite<Func<CallSite, CodeContext, object, object>> UnaryOpSite019;
        /// <summary>
        /// Binary sites 023 to 045 follow without a break. Each holds its own rule cache, so two of
        /// them bound the same way would each build their rules separately.
        /// </summary>
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite023;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite024;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite025;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite026;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite027;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite028;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite029;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite030;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite031;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite032;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite033;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite034;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite035;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite036;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite037;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite038;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite039;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite040;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite041;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite042;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite043;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite044;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite045;
        /// <summary>
        /// Ternary shape: a Func with six type arguments, read as CallSite, CodeContext, three
        /// object operands, then the object result. A caller passes the site, the context and three
        /// values, for example Target(site, ctx, a, b, c).
        /// </summary>
        private static CallSite<Func<CallSite, CodeContext, object, object, object, object>> TernaryOpSite001;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite046;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite047;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite048;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite049;
        private static CallSite<Func<CallSite, CodeContext, object, object, object, object>> TernaryOpSite002;
        private static CallSite<Func<CallSite, CodeContext, object, object, object, object>> TernaryOpSite003;
        /// <summary>
        /// Quaternary shape: after CallSite and CodeContext come five object type arguments, and
        /// the last one is the return type, so four operands go in. Counting the objects and
        /// subtracting one for the result gives the operand count for every site in this class.
        /// </summary>
        private static CallSite<Func<CallSite, CodeContext, object, object, object, object, object>> QuaternaryOpSite001;
        private static CallSite<Func<CallSite, CodeContext, object, object, object, object>> TernaryOpSite004;
        /// <summary>
        /// Senary shape: seven object type arguments, hence six operands and one result. Func
        /// allows up to sixteen parameters, so this site and the seven-operand one below stay well
        /// inside that limit, with the site and context taking two of those slots.
        /// </summary>
        private static CallSite<Func<CallSite, CodeContext, object, object, object, object, object, object, object>> SenaryOpSite001;
        private static CallSite<Func<CallSite, CodeContext, object, object, object, object>> TernaryOpSite005;
        /// <summary>
        /// Two unary sites break the multi-argument group here. Later fields keep mixing shapes
        /// with no grouping by arity, so finding every site of one shape means searching by its
        /// delegate type rather than reading a block.
        /// </summary>
        private static CallSite<Func<CallSite, CodeContext, object, object>> UnaryOpSite020;
        private static CallSite<Func<CallSite, CodeContext, object, object>> UnaryOpSite021;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite050;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite051;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite052;
        private static CallSite<Func<CallSite, CodeContext, object, object>> UnaryOpSite022;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite053;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite054;
        private static CallSite<Func<CallSite, CodeContext, object, object>> UnaryOpSite023;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite055;
        private static CallSite<Func<CallSite, CodeContext, object, object>> UnaryOpSite024;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite056;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite057;
        private static CallSite<Func<CallSite, CodeContext, object, object>> UnaryOpSite025;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite058;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite059;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite060;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite061;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite062;
        /// <summary>
        /// Ternary sites 006 and 007 sit among binary ones. Like every field here they are private,
        /// so only members of this partial class, in any of its partial declarations, can read or
        /// assign them.
        /// </summary>
        private static CallSite<Func<CallSite, CodeContext, object, object, object, object>> TernaryOpSite006;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite063;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite064;
        private static CallSite<Func<CallSite, CodeContext, object, object, object, object>> TernaryOpSite007;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite065;
        private static CallSite<Func<CallSite, CodeContext, object, object>> UnaryOpSite026;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite066;
        private static CallSite<Func<CallSite, CodeContext, object, object>> UnaryOpSite027;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite067;
        private static CallSite<Func<CallSite, CodeContext, object, object>> UnaryOpSite028;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite068;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite069;
        private static CallSite<Func<CallSite, CodeContext, object, object>> UnaryOpSite029;
        private static CallSite<Func<CallSite, CodeContext, object, object>> UnaryOpSite030;
        private static CallSite<Func<CallSite, CodeContext, object, object>> UnaryOpSite031;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite070;
        private static CallSite<Func<CallSite, CodeContext, object, object>> UnaryOpSite032;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite071;
        private static CallSite<Func<CallSite, CodeContext, object, object>> UnaryOpSite033;
        private static CallSite<Func<CallSite, CodeContext, object, object>> UnaryOpSite034;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite072;
        private static CallSite<Func<CallSite, CodeContext, object, object>> UnaryOpSite035;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite073;
        private static CallSite<Func<CallSite, CodeContext, object, object>> UnaryOpSite036;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite074;
        private static CallSite<Func<CallSite, CodeContext, object, object>> UnaryOpSite037;
        private static CallSite<Func<CallSite, CodeContext, object, object>> UnaryOpSite038;
        private static CallSite<Func<CallSite, CodeContext, object, object>> UnaryOpSite039;
        private static CallSite<Func<CallSite, CodeContext, object, object>> UnaryOpSite040;
        private static CallSite<Func<CallSite, CodeContext, object, object>> UnaryOpSite041;
        private static CallSite<Func<CallSite, CodeContext, object, object>> UnaryOpSite042;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite075;
        private static CallSite<Func<CallSite, CodeContext, object, object>> UnaryOpSite043;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite076;
        private static CallSite<Func<CallSite, CodeContext, object, object>> UnaryOpSite044;
        private static CallSite<Func<CallSite, CodeContext, object, object>> UnaryOpSite045;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite077;
        private static CallSite<Func<CallSite, CodeContext, object, object>> UnaryOpSite046;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite078;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite079;
        private static CallSite<Func<CallSite, CodeContext, object, object>> UnaryOpSite047;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite080;
        private static CallSite<Func<CallSite, CodeContext, object, object>> UnaryOpSite048;
        private static CallSite<Func<CallSite, CodeContext, object, object>> UnaryOpSite049;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite081;
        private static CallSite<Func<CallSite, CodeContext, object, object>> UnaryOpSite050;
        private static CallSite<Func<CallSite, CodeContext, object, object>> UnaryOpSite051;
        /// <summary>
        /// A ternary and a quaternary site appear back to back, so position in the list carries no
        /// meaning. Only the delegate type fixes how many values a call must pass, and a wrong
        /// count fails at compile time.
        /// </summary>
        private static CallSite<Func<CallSite, CodeContext, object, object, object, object>> TernaryOpSite008;
        private static CallSite<Func<CallSite, CodeContext, object, object, object, object, object>> QuaternaryOpSite002;
        private static CallSite<Func<CallSite, CodeContext, object, object>> UnaryOpSite052;
        private static CallSite<Func<CallSite, CodeContext, object, object>> UnaryOpSite053;
        private static CallSite<Func<CallSite, CodeContext, object, object>> UnaryOpSite054;
        private static CallSite<Func<CallSite, CodeContext, object, object, object, object>> TernaryOpSite009;
        private static CallSite<Func<CallSite, CodeContext, object, object, object, object>> TernaryOpSite010;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite082;
        private static CallSite<Func<CallSite, CodeContext, object, object>> UnaryOpSite055;
        private static CallSite<Func<CallSite, CodeContext, object, object, object, object>> TernaryOpSite011;
        private static CallSite<Func<CallSite, CodeContext, object, object, object, object>> TernaryOpSite012;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite083;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite084;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite085;
        /// <summary>
        /// TernaryOpSite013 comes just before the longest single-shape run in the class: binary
        /// sites 086 through 118, thirty-three consecutive declarations.
        /// </summary>
        private static CallSite<Func<CallSite, CodeContext, object, object, object, object>> TernaryOpSite013;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite086;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite087;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite088;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite089;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite090;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite091;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite092;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite093;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite094;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite095;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite096;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite097;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite098;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite099;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite100;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite101;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite102;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite103;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite104;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite105;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite106;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite107;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite108;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite109;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite110;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite111;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite112;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite113;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite114;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite115;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite116;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite117;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite118;
        /// <summary>
        /// TernaryOpSite014 ends that run. Binary numbering then resumes at 119, so a site of
        /// another shape in between does not use up a binary number.
        /// </summary>
        private static CallSite<Func<CallSite, CodeContext, object, object, object, object>> TernaryOpSite014;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite119;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite120;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite121;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite122;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite123;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite124;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite125;
        /// <summary>
        /// Another lone ternary site, 015, splits binary sites 119 to 125 from 126 to 148.
        /// </summary>
        private static CallSite<Func<CallSite, CodeContext, object, object, object, object>> TernaryOpSite015;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite126;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite127;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite128;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite129;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite130;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite131;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite132;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite133;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite134;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite135;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite136;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite137;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite138;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite139;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite140;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite141;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite142;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite143;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite144;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite145;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite146;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite147;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite148;
        /// <summary>
        /// Ternary sites 016 and 017 are declared together, followed by nine unary sites, 056 to
        /// 064.
        /// </summary>
        private static CallSite<Func<CallSite, CodeContext, object, object, object, object>> TernaryOpSite016;
        private static CallSite<Func<CallSite, CodeContext, object, object, object, object>> TernaryOpSite017;
        /// <summary>
        /// Nine consecutive unary sites start here. Every site in the class returns object whatever
        /// its shape, so a result such as a truth value needs converting before use in a C#
        /// condition.
        /// </summary>
        private static CallSite<Func<CallSite, CodeContext, object, object>> UnaryOpSite056;
        private static CallSite<Func<CallSite, CodeContext, object, object>> UnaryOpSite057;
        private static CallSite<Func<CallSite, CodeContext, object, object>> UnaryOpSite058;
        private static CallSite<Func<CallSite, CodeContext, object, object>> UnaryOpSite059;
        private static CallSite<Func<CallSite, CodeContext, object, object>> UnaryOpSite060;
        private static CallSite<Func<CallSite, CodeContext, object, object>> UnaryOpSite061;
        private static CallSite<Func<CallSite, CodeContext, object, object>> UnaryOpSite062;
        private static CallSite<Func<CallSite, CodeContext, object, object>> UnaryOpSite063;
        private static CallSite<Func<CallSite, CodeContext, object, object>> UnaryOpSite064;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite149;
        /// <summary>
        /// A ternary site sits between binary sites 149 and 150, again without taking a binary
        /// number.
        /// </summary>
        private static CallSite<Func<CallSite, CodeContext, object, object, object, object>> TernaryOpSite018;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite150;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite151;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite152;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite153;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite154;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite155;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite156;
        private static CallSite<Func<CallSite, CodeContext, object, object>> UnaryOpSite065;
        /// <summary>
        /// Quinary shape: six object type arguments, so five operands and one result. It is the
        /// only site of this shape in the list.
        /// </summary>
        private static CallSite<Func<CallSite, CodeContext, object, object, object, object, object, object>> QuinaryOpSite001;
        /// <summary>
        /// Septenary shape, the widest here: a Func with ten type arguments, namely CallSite,
        /// CodeContext, seven operands and the result. A call therefore passes nine values in
        /// total.
        /// </summary>
        private static CallSite<Func<CallSite, CodeContext, object, object, object, object, object, object, object, object>> SeptenaryOpSite001;
        private static CallSite<Func<CallSite, CodeContext, object, object>> UnaryOpSite066;
        private static CallSite<Func<CallSite, CodeContext, object, object>> UnaryOpSite067;
        private static CallSite<Func<CallSite, CodeContext, object, object>> UnaryOpSite068;
        /// <summary>
        /// Binary and unary sites mix again from here to the end of the list.
        /// </summary>
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite157;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite158;
        private static CallSite<Func<CallSite, CodeContext, object, object>> UnaryOpSite069;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite159;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite160;
        private static CallSite<Func<CallSite, CodeContext, object, object>> UnaryOpSite070;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite161;
        private static CallSite<Func<CallSite, CodeContext, object, object, object>> BinaryOpSite162;
        private static CallSite<Func<CallSite, CodeContext, object, object>> UnaryOpSite071;
        /// <summary>
        /// UnaryOpSite072 and BinaryOpSite162 carry the highest numbers of their shapes. A new site
        /// of either shape would take the next number, 073 or 163, to keep names unique.
        /// </summary>
        private static CallSite<Func<CallSite, CodeContext, object, object>> UnaryOpSite072;
    }
}
