// Form1.3.cs names this namespace; nothing in it is used.
namespace _645ClearE.Properties
{
}
