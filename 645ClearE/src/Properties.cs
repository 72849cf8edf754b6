// Form1.BasicParameters.Designer.cs names this namespace; nothing in it is used.
namespace _645ClearE.Properties
{
}
