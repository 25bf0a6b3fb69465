namespace AxSIGPLUSLib
{
    //Multicast event delegate and event object allow for multiple events from contained-control delegate firing 
    public class AxSigPlusEventMulticaster : SIGPLUSLib._DSigPlusEvents
    {
       
        private AxSigPlus parent;
        
        /// <summary>
        /// Created with the owning AxSigPlus as the sink for the pad control's COM events; parent
        /// is never null-checked, so a null here fails only when the first event arrives.
        /// </summary>
        public AxSigPlusEventMulticaster(AxSigPlus parent)
		{
			this.parent = parent;
		}
		public virtual void PenPoint()
		{
			System.EventArgs eventArgs = new System.EventArgs();
            // Sender is parent, not this multicaster, so handlers see the form control as the
            // source.
            parent.RaiseOnPenPoint(parent, eventArgs);
		}
		public virtual void Clicked()
		{
			System.EventArgs eventArgs = new System.EventArgs();
            parent.RaiseOnClicked(parent, eventArgs);
		}
		public virtual void PenUp()
		{
			System.EventArgs eventArgs = new System.EventArgs();
            parent.RaiseOnPenUp(parent, eventArgs);
		}
		public virtual void PenDown()
		{
			System.EventArgs eventArgs = new System.EventArgs();
            parent.RaiseOnPenDown(parent, eventArgs);
		}
        public virtual void TabletTimerEvent()
        {
            System.EventArgs eventArgs = new System.EventArgs();
            parent.RaiseOnTabletTimerEvent(parent, eventArgs);
        }
    }
}
