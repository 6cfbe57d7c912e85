/*
 * Scripts subclass dict and a grid cell model and check the generated type of each. They invoke
 * members by reflection or through Base-prefixed methods to reach the overrides. They also check
 * that results of the wrong type are rejected and that members left out fall back to the base.
 */
using Xunit;

public class DictionaryAndCellModelTests
{
    [Fact]
    public void ScriptDictGetsNewTypeDictionary()
    {
        // get_Item and set_Item are looked up by their object-typed signatures. get_Item('ab')
        // must return 'abab' from the doubling __getitem__, and set_Item must store ('k', 1).
        // Plain gets the same generated type and must keep normal dict behaviour, with repr {'b':
        // 2} after 'a' is deleted.
        Scripts.Run(@"
class D(dict):
    def __len__(self):
        return 7
    def __contains__(self, key):
        return key == 'magic'
    def __getitem__(self, key):
        return key * 2
    def __setitem__(self, key, value):
        self.stored = (key, value)
    def __repr__(self):
        return 'a D'
d = D()
assert clr.GetClrType(type(d)).FullName == 'IronPython.NewTypes.NewTypeDictionary'
dictType = clr.GetClrType(dict)
assert dictType.GetMethod('__len__').Invoke(d, None) == 7
assert dictType.GetMethod('__contains__').Invoke(d, ('magic',)) and not dictType.GetMethod('__contains__').Invoke(d, ('x',))
objectType = clr.GetClrType(object)
assert dictType.GetMethod('get_Item', (objectType,)).Invoke(d, ('ab',)) == 'abab'
dictType.GetMethod('set_Item', (objectType, objectType)).Invoke(d, ('k', 1))
assert d.stored == ('k', 1)
assert dict.__repr__(d) == 'a D'
class Plain(dict):
    pass
p = Plain(a=1)
p['b'] = 2
del p['a']
assert clr.GetClrType(type(p)).FullName == 'IronPython.NewTypes.NewTypeDictionary'
assert len(p) == 1 and 'b' in p and p['b'] == 2 and list(p.items()) == [('b', 2)] and list(p.keys()) == ['b']
assert dict.__repr__(p) == ""{'b': 2}"", dict.__repr__(p)
");
    }

    [Fact]
    public void ScriptCellModelGetsPythonTextBoxCellModel()
    {
        // GetFormattedText and ApplyFormattedText must reach the script's GetText and ApplyText.
        // ApplyText returns len('typed') = 5, which must come back as True. CreateRenderer and
        // OnQueryCanMergeCell are not overridden, so they fall back to the base.
        Scripts.Run(@"
clr.AddReference('Stubs')
from Syncfusion.Windows.Forms.Grid import GridTextBoxCellModel, GridModel, GridStyleInfo, GridCellRendererBase
class M(GridTextBoxCellModel):
    def GetText(self, style, value):
        return 'text of %s' % value
    def ApplyText(self, style, text):
        self.applied = text
        return len(text)
    def get_Description(self):
        return 'described'
m = M(GridModel())
assert clr.GetClrType(type(m)).FullName == 'IronPython.NewTypes.PythonTextBoxCellModel'
style = GridStyleInfo()
assert m.GetFormattedText(style, 5, 0) == 'text of 5'
assert m.ApplyFormattedText(style, 'typed', 0) is True and m.applied == 'typed'
assert m.Description == 'described'
assert isinstance(m.CreateRenderer(None), GridCellRendererBase)
assert m.OnQueryCanMergeCell(0, 0, style, 0) is False
");
    }

    [Fact]
    public void CellModelPrefersAScriptValueConvertsResultsAndReachesTheBase()
    {
        // Description is both a Python property and a get_Description method, and the CLR getter
        // must return the property's value. GetText wraps the base text, giving '<5>'. A str from
        // CreateRenderer must be rejected inside a TargetInvocationException whose inner message
        // names GridCellRendererBase.
        Scripts.Run(@"
clr.AddReference('Stubs')
from System.Reflection import TargetInvocationException
from Syncfusion.Windows.Forms.Grid import GridTextBoxCellModel, GridModel, GridStyleInfo
class M(GridTextBoxCellModel):
    Description = property(lambda self: 'from the value')
    def get_Description(self):
        return 'from the getter'
    def GetText(self, style, value):
        return '<' + self.BaseGetText(style, value) + '>'
    def CreateRenderer(self, control):
        return 'not a renderer'
    def OnQueryPrefferedClientSize(self, g, rowIndex, colIndex, style, queryBounds):
        return self.BaseOnQueryPrefferedClientSize(g, rowIndex, colIndex, style, queryBounds)
m = M(GridModel())
assert m.CalculatePreferredCellSize(None, 0, 0, GridStyleInfo(), 0).IsEmpty
assert clr.GetClrType(GridTextBoxCellModel).GetProperty('Description').GetValue(m) == 'from the value'
assert m.GetFormattedText(GridStyleInfo(), 5, 0) == '<5>'
try:
    clr.GetClrType(GridTextBoxCellModel).GetMethod('CreateRenderer').Invoke(m, (None,))
except TargetInvocationException as e:
    assert 'GridCellRendererBase' in e.InnerException.Message, e.InnerException.Message
else:
    raise AssertionError('a str became a renderer')
");
    }
}
