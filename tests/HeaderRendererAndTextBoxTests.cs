/*
 * Scripts subclass a grid header renderer and a TextBox, then call virtual and protected members
 * through the CLR types. They check that the overrides receive the arguments and that results are
 * converted to the declared types or rejected. Members left out must behave as the base does.
 */
using Xunit;

public class HeaderRendererAndTextBoxTests
{
    [Fact]
    public void ScriptHeaderRendererGetsPythonHeaderCellRenderer()
    {
        // OnHitTest adds 7 to the base hit test, so the reflected call returning 7 requires the
        // base to give 0 here, while (2, 3, 10, 20) is recorded. RemoveMargins is not overridden
        // and must return the rectangle unchanged. OnInitialize(8, 9) must store the row and
        // column that GetBaseRowIndex and GetBaseColIndex read back.
        Scripts.Run(@"
clr.AddReference('Stubs')
clr.AddReference('System.Windows.Forms')
clr.AddReference('System.Drawing')
from Syncfusion.Windows.Forms.Grid import GridHeaderCellRenderer, GridCellRendererBase, GridControlBase, GridTextBoxCellModel, GridModel, GridStyleInfo
from System.Windows.Forms import MouseEventArgs, MouseButtons
from System.Drawing import Rectangle
class R(GridHeaderCellRenderer):
    def OnHitTest(self, rowIndex, colIndex, e, controller):
        self.hit = (rowIndex, colIndex, e.X, e.Y)
        return 7 + self.CallBaseOnHitTest(rowIndex, colIndex, e, controller)
    def OnDraw(self, g, clientRectangle, rowIndex, colIndex, style):
        self.drawn = (clientRectangle, rowIndex, colIndex, style)
grid = GridControlBase()
r = R(grid, GridTextBoxCellModel(GridModel()))
assert clr.GetClrType(type(r)).FullName == 'IronPython.NewTypes.PythonHeaderCellRenderer'
assert r.GetBaseGrid() is grid
rendererType = clr.GetClrType(GridCellRendererBase)
assert rendererType.GetMethod('OnHitTest').Invoke(r, (2, 3, MouseEventArgs(MouseButtons.Left, 1, 10, 20, 0), None)) == 7
assert r.hit == (2, 3, 10, 20)
style = GridStyleInfo()
rendererType.GetMethod('OnDraw').Invoke(r, (None, Rectangle(1, 2, 3, 4), 5, 6, style))
assert r.drawn == (Rectangle(1, 2, 3, 4), 5, 6, style)
assert rendererType.GetMethod('RemoveMargins').Invoke(r, (Rectangle(1, 2, 3, 4), style)) == Rectangle(1, 2, 3, 4)
rendererType.GetMethod('OnInitialize').Invoke(r, (8, 9))
assert r.GetBaseRowIndex() == 8 and r.GetBaseColIndex() == 9
");
    }

    [Fact]
    public void HeaderRendererConvertsResultsAndCopiesARefArgumentBack()
    {
        // NotifyShowingDropDown takes a ref Size, so invoking it with an object array carries the
        // value the script writes to size.Value back into args[0]: Size(4, 1) becomes Size(4 * 2,
        // 6) = Size(8, 6). The 0 and 1 results must become False and True, while a str from
        // OnHitTest must raise with 'str' in the inner message.
        Scripts.Run(@"
clr.AddReference('Stubs')
clr.AddReference('System.Drawing')
from System import Array
from System.Drawing import Size
from System.Reflection import TargetInvocationException
from Syncfusion.Windows.Forms.Grid import GridHeaderCellRenderer, GridCellRendererBase, GridControlBase, GridTextBoxCellModel, GridModel
class R(GridHeaderCellRenderer):
    IsDroppedDown = property(lambda self: 1)
    def NotifyShowingDropDown(self, size):
        size.Value = Size(size.Value.Width * 2, 6)
        return 0
    def OnHitTest(self, rowIndex, colIndex, e, controller):
        return 'not a code'
r = R(GridControlBase(), GridTextBoxCellModel(GridModel()))
rendererType = clr.GetClrType(GridCellRendererBase)
assert rendererType.GetProperty('IsDroppedDown').GetValue(r) is True
args = Array[object]((Size(4, 1),))
assert clr.GetClrType(type(r)).GetMethod('NotifyShowingDropDown').Invoke(r, args) is False
assert args[0] == Size(8, 6), args[0]
try:
    rendererType.GetMethod('OnHitTest').Invoke(r, (0, 0, None, None))
except TargetInvocationException as e:
    assert 'str' in e.InnerException.Message, e.InnerException.Message
else:
    raise AssertionError('a str became a hit-test code')
");
    }

    [Fact]
    public void ScriptTextBoxGetsPythonTextBox()
    {
        // __init__ replaces the constructor body, yet setting Text to 'abc' must still reach
        // OnTextChanged once. MaxLength comes from get_MaxLength and the protected DefaultSize
        // from a Python property. TextLength is not overridden and must report the 3 characters.
        Scripts.Run(@"
clr.AddReference('System.Windows.Forms')
clr.AddReference('System.Drawing')
from System.Reflection import BindingFlags
from System.Windows.Forms import TextBox, TextBoxBase, Control
from System.Drawing import Size
class T(TextBox):
    DefaultSize = property(lambda self: Size(123, 45))
    def __init__(self):
        self.changes = []
    def OnTextChanged(self, e):
        self.changes.append(self.Text)
    def get_MaxLength(self):
        return 5
t = T()
assert clr.GetClrType(type(t)).FullName == 'IronPython.NewTypes.PythonTextBox'
t.Text = 'abc'
assert t.changes == ['abc'], t.changes
assert clr.GetClrType(TextBoxBase).GetProperty('MaxLength').GetValue(t) == 5
assert clr.GetClrType(Control).GetProperty('DefaultSize', BindingFlags.NonPublic | BindingFlags.Instance).GetValue(t) == Size(123, 45)
assert clr.GetClrType(TextBoxBase).GetProperty('TextLength').GetValue(t) == 3
");
    }
}
