/*
 * Scripts subclass tuple and a preferences dialog and check their generated types. Tuple members
 * are invoked by reflection to show that the overrides are reached and their results converted or
 * rejected, and the dialog is shown, closed and read back.
 */
using Xunit;

public class TupleAndPreferencesDialogTests
{
    [Fact]
    public void ScriptTupleGetsPythonUserTuple()
    {
        // get_Item is looked up for each index type (Int32, Object, BigInteger and slice), and
        // each must reach __getitem__ and return ('item', index). Plain overrides nothing and
        // keeps ordinary tuple indexing, slicing and iteration.
        Scripts.Run(@"
clr.AddReference('System.Numerics')
from System import Int32, Object
from System.Numerics import BigInteger
class T(tuple):
    def __len__(self):
        return 5
    def __getitem__(self, index):
        return ('item', index)
    def __repr__(self):
        return 'a T'
t = T((1, 2))
assert clr.GetClrType(type(t)).FullName == 'IronPython.NewTypes.PythonUserTuple'
tupleType = clr.GetClrType(tuple)
assert tupleType.GetMethod('__len__').Invoke(t, None) == 5
for indexType, index in ((Int32, 1), (Object, 'key'), (BigInteger, BigInteger.Parse('3')), (slice, slice(0, 1))):
    assert tupleType.GetMethod('get_Item', (clr.GetClrType(indexType),)).Invoke(t, (index,)) == ('item', index)
assert tupleType.GetMethod('__repr__').Invoke(t, (None,)) == 'a T'
class Plain(tuple):
    pass
p = Plain((1, 2, 3))
assert clr.GetClrType(type(p)).FullName == 'IronPython.NewTypes.PythonUserTuple'
assert len(p) == 3 and p[1] == 2 and p[1:] == (2, 3) and list(p) == [1, 2, 3]
");
    }

    [Fact]
    public void TupleConvertsScriptResultsToTheMembersType()
    {
        // An iterator over a Python list must come back as a working enumerator of its items. A
        // str from __len__ cannot become a length, so the reflected call must fail with 'str' in
        // the inner message.
        Scripts.Run(@"
from System.Reflection import TargetInvocationException
class T(tuple):
    def __iter__(self):
        return iter(['from', 'a', 'list'])
    def __len__(self):
        return 'not a length'
t = T()
enumerator = clr.GetClrType(tuple).GetMethod('__iter__').Invoke(t, None)
items = []
while enumerator.MoveNext():
    items.append(enumerator.Current)
assert items == ['from', 'a', 'list'], items
try:
    clr.GetClrType(tuple).GetMethod('__len__').Invoke(t, None)
except TargetInvocationException as e:
    assert 'str' in e.InnerException.Message, e.InnerException.Message
else:
    raise AssertionError('a str became a length')
");
    }

    [Fact]
    public void ScriptPreferencesDialogGetsPythonDynamicObject()
    {
        // Show followed by one DoEvents must make the form visible. After Close it must be
        // disposed, while the attributes set in __init__ stay readable both directly and through
        // __dict__.
        Scripts.Run(@"
clr.AddReference('Dialogs')
clr.AddReference('System.Windows.Forms')
from Dialogs import PreferencesDialogBase
from System.Windows.Forms import Application
class Preferences(PreferencesDialogBase):
    def __init__(self):
        self.Text = 'Preferences'
        self.answer = 42
d = Preferences()
assert clr.GetClrType(type(d)).FullName == 'IronPython.NewTypes.PythonDynamicObject'
d.Show()
Application.DoEvents()
assert d.Visible and d.Text == 'Preferences'
d.Close()
assert d.IsDisposed
assert d.answer == 42 and d.__dict__['answer'] == 42
");
    }
}
