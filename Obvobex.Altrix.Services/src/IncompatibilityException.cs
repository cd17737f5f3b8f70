/*
 * Exception type with no members of its own; its three constructors pass the message and inner
 * exception straight to Exception.
 */
using System;

namespace Obvobex.Altrix.Services {
    public sealed class IncompatibilityException : Exception {
        public IncompatibilityException() : base() { }
        public IncompatibilityException(string message) : base(message) { }
        public IncompatibilityException(string message, Exception inner) : base (message, inner) { }
    }
}
