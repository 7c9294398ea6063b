/*
 * Provides a name read from string resources on every access.
 */
using System.Windows.Controls;

namespace App
{
    public sealed class NamedLabel : NotifyPropertyChangedBase, INamed
    {
        public string Name => StringResources.ReadString(10188);
    }
}
