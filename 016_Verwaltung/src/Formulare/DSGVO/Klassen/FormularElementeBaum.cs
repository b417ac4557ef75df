/*
 * Turns the flat element list of one form into a parent/child hierarchy, binds it to a RadTreeView
 * and maps check states in both directions. BaumLaden links every element under its parent chain,
 * so only roots remain in wurzelElemente. It then derives the hierarchical display and child
 * member paths from the deepest nesting level. ElementeAnhaken and AngehakteElementeLesen depend
 * on the nodes being bound to FormularElementView items, so BaumLaden has to run first.
 */
using System.Collections.Generic;
using System.Linq;
using lanneno.Data.Entities.DSGVO;
using lanneno.Data.Repositories.DSGVO;
using Telerik.WinControls.UI;

namespace Verwaltung.Formulare.DSGVO.Klassen
{
internal class FormularElementeBaum
{
public FormularElementeBaum(int formularID)
{
wurzelElemente = [];
alleElemente = [];
angehakteElemente = [];
this.formularID = formularID;
}
public void ElementeAnhaken(List<FormularElement> formularElements, RadTreeNodeCollection treeViewItems)
{
// A null or empty list leaves every check state unchanged.
if (formularElements == null || !formularElements.Any())
{
return;
}
foreach (RadTreeNode n in treeViewItems)
{
// Nodes with children are only descended into; only leaves are matched by ID and checked.
if (n.Nodes != null && n.Nodes.Any())
{
ElementeAnhaken(formularElements, n.Nodes);
}
else if (formularElements.Any(r => r.ID == ((FormularElementView)n.DataBoundItem).ID))
{
n.Checked = true;
}
}
}
public void BaumLaden(RadTreeView tree)
{
// ElternEinordnen looks up parents in this list with First, which throws if a ParentID has no
// matching element.
alleElemente = FormularElementeRepository.Current.Get(formularID);
wurzelElemente.Clear();
// Unbinding first means a form without root elements leaves the tree empty.
tree.DataSource = null;
foreach (var element in alleElemente)
{
if (element.ParentID == null)
{
if (!wurzelElemente.Contains(element))
{
wurzelElemente.Add(element);
}
}
else
{
ElternEinordnen(element, wurzelElemente);
}
}
if (!wurzelElemente.Any())
{
return;
}
tree.DataSource = wurzelElemente;
(string Display, string Child) level = MemberErmitteln(wurzelElemente);
tree.DisplayMember = level.Display;
tree.ChildMember = level.Child;
tree.TreeViewElement.Update(RadTreeViewElement.UpdateActions.Reset);
}
public List<FormularElement> AngehakteElementeLesen(RadTreeNodeCollection treeViewItems)
{
// A new list is used on each call, so a list returned earlier is not changed by later reads.
angehakteElemente = [];
AngehakteSammeln(treeViewItems);
return angehakteElemente;
}
/// <summary>
/// Resolves ancestors recursively before attaching the child. For C under B under root A: A is
/// added to the list with Children [B], then B.Children becomes [C].
/// </summary>
private void ElternEinordnen(FormularElementView child, List<FormularElementView> list)
{
var parent = alleElemente.First(f => f.ID == child.ParentID);
// An already set Parent is kept.
child.Parent ??= parent;
if (list.Contains(parent))
{
if (parent.Children == null)
{
parent.Children = [child];
}
else
{
// The ID check stops a child from being added twice when a descendant reaches the same parent
// again.
if (parent.Children.All(c => c.ID != child.ID))
{
parent.Children.Add(child);
}
}
}
else
{
if (parent.ParentID == null)
{
list.Add(parent);
parent.Children = [child];
}
else
{
ElternEinordnen(parent, list);
if (parent.Children == null)
{
parent.Children = [child];
}
else
{
if (parent.Children.All(c => c.ID != child.ID))
{
parent.Children.Add(child);
}
}
}
}
}
private (string displaymember, string childmember) MemberErmitteln(List<FormularElementView> forms)
{
// The depth is kept in a field, so it is reset here before the recursive walk.
maxTiefe = 0;
TiefeErmitteln(forms, 0);
string display = "ElementText";
string child = "Children";
// One further level segment per level of depth; with depth 2 the display member becomes
// "ElementText\ElementText\ElementText".
for (int i = maxTiefe; i >= 1; i--)
{
display += "\\ElementText";
child += "\\Children";
}
return (display, child);
}
/// <summary>
/// Records the deepest level that still has children; roots without children leave maxTiefe at 0.
/// </summary>
private void TiefeErmitteln(List<FormularElementView> elements, int tiefe)
{
foreach (var element in elements.Where(f => f.Children != null).Where(f => f.Children.Any()))
{
TiefeErmitteln(element.Children, tiefe + 1);
if (tiefe + 1 > maxTiefe)
{
maxTiefe = tiefe + 1;
}
}
}
private void AngehakteSammeln(RadTreeNodeCollection nodes)
{
foreach (RadTreeNode node in nodes)
{
// Every state other than Off is collected, including indeterminate nodes, and children are
// searched whatever the parent's state is.
if (node.CheckState != Telerik.WinControls.Enumerations.ToggleState.Off)
{
var element = (FormularElementView)node.DataBoundItem;
// Copies the view's fields into a new entity and tags it with this tree's form ID.
var formularelement = new FormularElement { ID = element.ID,
ParentID = element.ParentID,
ElementName = element.ElementName,
ElementText = element.ElementText,
IDFormular = formularID };
angehakteElemente.Add(formularelement);
}
if (node.Nodes.Count != 0)
{
AngehakteSammeln(node.Nodes);
}
}
}
private List<FormularElement> angehakteElemente;
private List<FormularElementView> alleElemente;
private readonly List<FormularElementView> wurzelElemente;
private readonly int formularID;
private int maxTiefe;
}
}
