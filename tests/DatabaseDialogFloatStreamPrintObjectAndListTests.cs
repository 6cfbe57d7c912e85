/*
 * Each test runs an IronPython script through Scripts.Run, so a failing Python assert or an
 * uncaught exception fails the test. The scripts subclass a .NET or Python type and check the
 * generated type name under IronPython.NewTypes. They then call members from the .NET side,
 * through reflection, interfaces or framework methods, to show that the calls reach the script's
 * overrides. Members the script leaves out must fall back to the base or raise an error that names
 * them.
 */
using Xunit;

public class DatabaseDialogFloatStreamPrintObjectAndListTests
{
    [Fact]
    public void ScriptDatabaseDialogGetsPythonDatabaseWorksheetSetupDialog()
    {
        // After Show, one Application.DoEvents lets the form handle its pending messages before
        // the values are read back. GetService is protected on Component, so it is fetched with
        // NonPublic | Instance flags and invoked by reflection to reach the script override.
        Scripts.Run(@"
clr.AddReference('Dialogs')
clr.AddReference('System.Windows.Forms')
from System import Type
from System.ComponentModel import Component
from System.Reflection import BindingFlags
from System.Windows.Forms import Application
from Dialogs import DatabaseWorksheetSetupDialogBase
class Setup(DatabaseWorksheetSetupDialogBase):
    def GetService(self, service):
        return 'service for ' + service.Name
d = Setup()
assert clr.GetClrType(type(d)).FullName == 'IronPython.NewTypes.PythonDatabaseWorksheetSetupDialog'
d.connectionStringTextBox.Text = 'Server=here;Database=sheets'
d.sqlStatementTextBox.Text = 'SELECT * FROM prices'
d.sqlStatementRadioButton.Checked = True
d.showColumnNamesCheckBox.Checked = True
d.usernameTextBox.Text = 'reader'
d.tableOrViewListBox.Items.Add('prices')
d.updateOnChangesToListBox.Items.Add('Sheet1')
d.Show()
Application.DoEvents()
assert d.connectionStringTextBox.Text == 'Server=here;Database=sheets'
assert d.sqlStatementRadioButton.Checked and not d.tableOrViewRadioButton.Checked
assert d.showColumnNamesCheckBox.Checked and not d.updateOnChangesToCheckBox.Checked
assert d.tableOrViewListBox.Items.Count == 1 and d.usernameTextBox.Text == 'reader'
assert d.AcceptButton is d.okButton and d.okButton.Parent is d
assert d.passwordTextBox.Parent is d.connectionDetailsGroupBox
getService = clr.GetClrType(Component).GetMethod('GetService', BindingFlags.NonPublic | BindingFlags.Instance)
assert getService.Invoke(d, (clr.GetClrType(Type),)) == 'service for Type'
d.Close()
");
    }

    [Fact]
    public void ScriptFloatGetsPythonFloatSubclass()
    {
        // String.Format, Object.Equals and EqualityComparer go through the CLR virtual members, so
        // they reach the script's ToString, Equals and GetHashCode. Equals accepts only 'same', so
        // Object.Equals(f, 2.5) is false even though f == 2.5 holds in Python.
        Scripts.Run(@"
from System import Object, String
from System.Collections.Generic import EqualityComparer
class F(float):
    def ToString(self):
        return 'F of %s' % float(self)
    def Equals(self, other):
        return other == 'same'
    def GetHashCode(self):
        return 99
f = F(2.5)
assert clr.GetClrType(type(f)).FullName == 'IronPython.NewTypes.PythonFloatSubclass'
assert f == 2.5 and f + 1 == 3.5 and f.ReadValue() == 2.5
assert String.Format('{0}', f) == 'F of 2.5'
assert Object.Equals(f, 'same') and not Object.Equals(f, 2.5)
assert EqualityComparer[object].Default.GetHashCode(f) == 99
");
    }

    [Fact]
    public void ScriptStreamGetsUserTypeStream()
    {
        // Read copies min(count, remaining) bytes, so StreamReader gets all 12 bytes of 'hello
        // stream' and then 0, which ends ReadToEnd. Seek has no script method, so calling it must
        // raise an error naming Seek.
        Scripts.Run(@"
from System import NotSupportedException
from System.IO import Stream, StreamReader
class S(Stream):
    def __init__(self, data):
        self.data = data
        self.pos = 0
    def get_CanRead(self):
        return True
    def Read(self, buffer, offset, count):
        n = min(count, len(self.data) - self.pos)
        for i in range(n):
            buffer[offset + i] = self.data[self.pos + i]
        self.pos += n
        return n
s = S(b'hello stream')
assert clr.GetClrType(type(s)).FullName == 'IronPython.NewTypes.UserTypeStream'
assert StreamReader(s).ReadToEnd() == 'hello stream'
try:
    s.Seek(0, 0)
except Exception as e:
    assert 'Seek' in str(e), str(e)
else:
    raise AssertionError('Seek ran without a script Seek')
");
    }

    [Fact]
    public void StreamReadsScriptValuesAndFallsBackThroughRead()
    {
        // The property's 1 must reach the CLR CanRead getter as True, and Position set by
        // reflection must land in set_Position. ReadByte must go through the script's Read: at pos
        // 1 it returns 65 + 1 = 66. At pos 2 Read returns 0 and ReadByte returns -1.
        Scripts.Run(@"
from System.IO import Stream
class S(Stream):
    CanRead = property(lambda self: 1)
    def __init__(self):
        self.pos = 0
    def set_Position(self, value):
        self.pos = value
    def Read(self, buffer, offset, count):
        if self.pos >= 2:
            return 0
        buffer[offset] = 65 + self.pos
        self.pos += 1
        return 1
s = S()
streamType = clr.GetClrType(Stream)
assert streamType.GetProperty('CanRead').GetValue(s) is True
streamType.GetProperty('Position').SetValue(s, 1)
assert s.pos == 1
assert s.ReadByte() == 66 and s.ReadByte() == -1
");
    }

    [Fact]
    public void ScriptGridPrintDocumentGetsPythonGridPrintDocument()
    {
        // __init__ ignores its arguments, yet the preview flag True must still reach the base
        // constructor, as BaseGetIsPrintPreview shows. Either outcome of Print passes: begin, page
        // and end are all recorded, or only begin is recorded when InvalidPrinterException is
        // raised.
        Scripts.Run(@"
clr.AddReference('Stubs')
clr.AddReference('System.Drawing')
from System.Drawing.Printing import PrintController, InvalidPrinterException
from Syncfusion.Windows.Forms.Grid import GridPrintDocument, GridControlBase
class D(GridPrintDocument):
    def __init__(self, grid, preview):
        self.calls = []
    def OnBeginPrint(self, e):
        self.calls.append('begin')
        self.BaseOnBeginPrint(e)
    def OnPrintPage(self, e):
        self.calls.append('page')
    def OnEndPrint(self, e):
        self.calls.append('end')
d = D(GridControlBase(), True)
assert clr.GetClrType(type(d)).FullName == 'IronPython.NewTypes.PythonGridPrintDocument'
assert d.BaseGetIsPrintPreview()
# Without a printer, Print stops after OnBeginPrint.
try:
    d.Print()
    assert d.calls == ['begin', 'page', 'end'], d.calls
except InvalidPrinterException:
    assert d.calls == ['begin'], d.calls
");
    }

    [Fact]
    public void ScriptMouseControllerGetsPythonUserObject()
    {
        // Calls through IMouseController must dispatch to the script. HitTest gives e.X + 1 = 5
        // for X = 4, and MouseDown stores (4, 5). CancelMode has no script method, so it must
        // raise an error that names it.
        Scripts.Run(@"
clr.AddReference('Stubs')
clr.AddReference('System.Windows.Forms')
from System.Windows.Forms import MouseEventArgs, MouseButtons
from Syncfusion.Windows.Forms import IMouseController
class Controller(object, IMouseController):
    def HitTest(self, e, controller):
        return e.X + 1
    def MouseDown(self, e):
        self.down = (e.X, e.Y)
c = Controller()
assert clr.GetClrType(type(c)).FullName == 'IronPython.NewTypes.PythonUserObject'
e = MouseEventArgs(MouseButtons.Left, 1, 4, 5, 0)
assert IMouseController.HitTest(c, e, None) == 5
IMouseController.MouseDown(c, e)
assert c.down == (4, 5)
try:
    IMouseController.CancelMode(c)
except Exception as error:
    assert 'CancelMode' in str(error), str(error)
else:
    raise AssertionError('CancelMode ran without a script CancelMode')
");
    }

    [Fact]
    public void ScriptListGetsPythonUserList()
    {
        // The CLR list type's __len__, __contains__ and __iter__ are invoked by reflection and
        // must reach the overrides, giving 42 for a two-item list and ['x', 'y'] from the
        // enumerator. Plain overrides nothing and must act as an ordinary list, so [3, 1] becomes
        // [5, 1, 2].
        Scripts.Run(@"
from System.Collections import IEnumerator
class L(list):
    def __len__(self):
        return 42
    def __contains__(self, value):
        return value == 'anything'
    def __iter__(self):
        return iter(['x', 'y'])
l = L([1, 2])
assert clr.GetClrType(type(l)).FullName == 'IronPython.NewTypes.PythonUserList'
listType = clr.GetClrType(list)
assert listType.GetMethod('__len__').Invoke(l, None) == 42
assert listType.GetMethod('__contains__').Invoke(l, ('anything',)) and not listType.GetMethod('__contains__').Invoke(l, (1,))
enumerator = listType.GetMethod('__iter__').Invoke(l, None)
items = []
while IEnumerator.MoveNext(enumerator):
    items.append(IEnumerator.Current.GetValue(enumerator))
assert items == ['x', 'y'], items
class Plain(list):
    pass
p = Plain([3, 1])
p.append(2)
p[0] = 5
assert len(p) == 3 and 5 in p and list(p) == [5, 1, 2] and p[1:] == [1, 2]
");
    }
}
