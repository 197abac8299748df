/*
 * Declares the per-project read check, the modify check and the user id.
 */
using System;

namespace ValviTo.FlexServices
{
    public interface IFlexService
    {
        bool CanRead(int projectId);
        bool CanModify();
        Guid UserId();
    }
}
