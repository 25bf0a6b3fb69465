/*
 * Forwards each event callback of the _DSigPlusEvents interface to the wrapping AxSigPlus, whose
 * Raise methods fire the matching event with the wrapper as sender and empty EventArgs.
 */
namespace AxSIGPLUSLib
{
    //Multicast event delegate and event object allow for multiple events from contained-control delegate firing 
    public class AxSigPlusEventMulticaster : SIGPLUSLib._DSigPlusEvents
    {
       
        /// <summary>
        /// Every callback dereferences this, so a null parent throws on the first event.
        /// </summary>
        private AxSigPlus parent;
        
        public AxSigPlusEventMulticaster(AxSigPlus parent)
		{
			this.parent = parent;
		}
		public virtual void PenPoint()
		{
            // Passes parent, not this, as sender, so handlers see the wrapper control.
            parent.RaiseOnPenPoint(parent, new System.EventArgs());
		}
		public virtual void Clicked()
		{
            parent.RaiseOnClicked(parent, new System.EventArgs());
		}
		public virtual void PenUp()
		{
            parent.RaiseOnPenUp(parent, new System.EventArgs());
		}
		public virtual void PenDown()
		{
            parent.RaiseOnPenDown(parent, new System.EventArgs());
		}
        public virtual void TabletTimerEvent()
        {
            parent.RaiseOnTabletTimerEvent(parent, new System.EventArgs());
        }
    }
}
