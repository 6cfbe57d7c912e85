/*
 * Checks the generated type of Panel and set subclasses, script members reached through CLR
 * properties and virtual methods, and base behaviour where nothing is overridden.
 */
using Xunit;

public class PanelAndSetTests
{
    [Fact]
    public void ScriptPanelGetsPythonPanel()
    {
        // CanEnableIme and DefaultImeMode are non-public on Panel, so read uses NonPublic |
        // Instance. The script's 1 must become True, and the untouched DefaultImeMode must match a
        // plain Panel's.
        Scripts.Run(@"
clr.AddReference('System.Windows.Forms')
from System.Reflection import BindingFlags
from System.Windows.Forms import Panel
class P(Panel):
    def get_CanEnableIme(self):
        return 1
p = P()
assert clr.GetClrType(type(p)).FullName == 'IronPython.NewTypes.PythonPanel'
def read(name, obj):
    return clr.GetClrType(Panel).GetProperty(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(obj)
assert read('CanEnableIme', p) is True
assert read('DefaultImeMode', p) == read('DefaultImeMode', Panel())
");
    }

    [Fact]
    public void PanelReadsAScriptValueBeforeAGetterAndRejectsAResultOfAnotherType()
    {
        // When a Python property and a get_ method share a name, the property wins, so P gives
        // Hiragana rather than Katakana. A str from Bad's getter must be rejected with a message
        // expecting ImeMode.
        Scripts.Run(@"
clr.AddReference('System.Windows.Forms')
from System.Reflection import BindingFlags, TargetInvocationException
from System.Windows.Forms import Panel, ImeMode
class P(Panel):
    DefaultImeMode = property(lambda self: ImeMode.Hiragana)
    def get_DefaultImeMode(self):
        return ImeMode.Katakana
class Bad(Panel):
    def get_DefaultImeMode(self):
        return 'not a mode'
getter = clr.GetClrType(Panel).GetProperty('DefaultImeMode', BindingFlags.NonPublic | BindingFlags.Instance)
assert getter.GetValue(P()) == ImeMode.Hiragana
try:
    getter.GetValue(Bad())
except TargetInvocationException as e:
    assert 'expected ImeMode' in e.InnerException.Message
else:
    raise AssertionError('a str became an ImeMode')
");
    }

    [Fact]
    public void ScriptSetGetsPythonSet()
    {
        // set.__repr__, String.Format, Object.Equals and EqualityComparer must all reach the
        // overrides. Plain([1, 2, 2]) must collapse to two items, and its repr shows the subclass
        // name.
        Scripts.Run(@"
from System import Object, String
from System.Collections.Generic import EqualityComparer
class S(set):
    def __repr__(self):
        return 'an S'
    def ToString(self):
        return 'S as text'
    def Equals(self, other):
        return other == 7
    def GetHashCode(self):
        return 42
s = S([1, 2])
assert clr.GetClrType(type(s)).FullName == 'IronPython.NewTypes.PythonSet'
assert set.__repr__(s) == 'an S', set.__repr__(s)
assert String.Format('{0}', s) == 'S as text'
assert Object.Equals(s, 7) and not Object.Equals(s, 8)
assert EqualityComparer[object].Default.GetHashCode(s) == 42
class Plain(set):
    pass
p = Plain([1, 2, 2])
assert clr.GetClrType(type(p)).FullName == 'IronPython.NewTypes.PythonSet'
assert len(p) == 2 and 1 in p and 3 not in p
assert set.__repr__(p) == 'Plain({1, 2})', set.__repr__(p)
");
    }
}
