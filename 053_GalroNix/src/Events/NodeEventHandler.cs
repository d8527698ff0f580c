/*
 * Declares a handler type taking a sender and NodeEventArgs.
 */
using o;

namespace Events
{
    public delegate void NodeEventHandler(object sender, NodeEventArgs e);
}
