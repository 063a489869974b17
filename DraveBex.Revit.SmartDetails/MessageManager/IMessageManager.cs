/*
 * Contract for a progress message. It keeps counters for the current element and group, a total
 * element count, a configuration name, a message format and a title, and has methods to show and
 * hide the message.
 */
using System;

namespace DraveBex.Revit.SmartDetails.MessageManager
{
    public interface IMessageManager
    {
        void IncreaseCurrentElement();
        void IncreaseCurrentGroup();
        void SetConfiguration(String configuration);
        void SetTotalElements(Int32 totalElements);

        void ResetCurrentElement();

        void ShowMessage();

        void HideMessage();

        void SetMessageFormat(String messageFormat);

        void SetTitle(String title);
    }
}
