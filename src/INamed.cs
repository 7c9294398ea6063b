/*
 * Defines a contract requiring implementers to expose a readable string name.
 */
namespace App
{
    
    public interface INamed
    {
        string Name { get; }
    }
}
