/*
 * Process-wide registry that maps resource keys to SemaphoreSlim instances, so separate callers
 * wait on the same semaphore for one resource.
 */
using System.Collections.Generic;
using System.Threading;

namespace Integrate.SharedSchemas
{
    public static class SemaphoreManager
    {
        private static readonly Dictionary<string, SemaphoreSlim> _resourceSemaphores = new Dictionary<string, SemaphoreSlim>();

        public static void AddSemaphoreForResource(string key, SemaphoreSlim semaphore)
        {
            lock (_resourceSemaphores)
            {
                // A repeated key replaces the earlier semaphore. The lock guards only the
                // dictionary, not the waiting on or releasing of the semaphore.
                _resourceSemaphores[key] = semaphore;
            }
        }

        public static SemaphoreSlim GetSemaphoreByResource(string key)
        {
            lock (_resourceSemaphores)
            {
                // Returns null for an unregistered key, so callers must check before waiting.
                return _resourceSemaphores.TryGetValue(key, out var semaphore) ? semaphore : null;
            }
        }
    }
}
