/*
 * Declares a callback signature that receives an Epic Online Services Result value.
 */
using Epic.OnlineServices;

namespace PelreTix.EpicOnlineServices.Events
{
    public delegate void EOSResultEventHandler(Result result);
}
