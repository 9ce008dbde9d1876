/*
 * Holds one patron's view of a holding's circulation state: a status, a set of flag bits, the
 * patron's place in the reservation queue, and the queue and availability counts. It turns that
 * state into display text and into yes/no answers about checkout, reserve and selection. Instances
 * are built from explicit values, where a text status goes through GetCirculationStatusEnum, or
 * from the pipe-separated string that GetSimpleSerializedString writes in a fixed order of nine
 * fields. GetDisplayString adds a status suffix to GetMainDisplayString, and the Patron*
 * properties combine the holding-type, status and queue checks through CanPatronCheckOut. Every
 * field has a public setter, so each answer reflects whatever values were last assigned.
 */
using System;
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid {

	#region CirculationAvailability

	[Serializable]
	public class CirculationAvailability {

		/// <summary>
		/// These status texts are compared case-insensitively by GetCirculationStatusEnum, and
		/// CircStatus_NonCirculating is also returned as display text to non-staff patrons.
		/// </summary>
		public const string CircStatus_Circulating		= "Circulating";
		public const string CircStatus_Closed			= "Closed";
		public const string CircStatus_ReadingRoomOnly	= "Reading Room Only";
		public const string CircStatus_NonCirculating	= "Non-Circulating";
		public const string CircStatus_Pending			= "Pending";
		public const string CircStatus_SeeHoldings		= "See Item Records";

		/// <summary>
		/// GetCirculationStatusEnum accepts "Y" as Circulating and "N" as ReadingRoomOnly, not as
		/// NonCirculating.
		/// </summary>
		public const string CircStatus_Circulating_Pre_8_11			= "Y";
		public const string CircStatus_NonCirculating_Pre_8_11		= "N";

		public const string DisplayStatus_NonCirculatingAvailable	= "Available (Non-Circulating)";
		public const string DisplayStatus_Available					= "Available";
		public const string DisplayStatus_CheckedOut				= "Checked Out";
		public const string DisplayStatus_Overdue					= "Overdue";

		/// <summary>
		/// Separates the nine serialized fields. Combined flag values serialize as names joined by
		/// ", ", which Enum.Parse reads back without clashing with this separator.
		/// </summary>
		public const string SerializationSeparator					= "|";

		// private member variables
		private string									patronNumber;
		private bool									patronIsStaff;
		private CirculationHoldingTypes					circulationHoldingType;
		private CirculationStatuses						circulationStatus;		public CirculationStatuses CirculationStatus { get { return circulationStatus; } set { circulationStatus = value; } }
		private CirculationAvailabilityFlagsEnum		availabilityFlags;		public CirculationAvailabilityFlagsEnum AvailabilityFlags { get { return availabilityFlags; } set { availabilityFlags = value; } }
		/// <summary>
		/// -1 means the patron has no queue position. Display text passes index + 1 to the ordinal
		/// helper, so index 0 is shown as the first position.
		/// </summary>
		private int										indexInReservationQueue = -1;			public int IndexInReservationQueue { get { return indexInReservationQueue; } set { indexInReservationQueue = value; } }
		private int										reservationQueueCount;					public int ReservationQueueCount { get { return reservationQueueCount; } set { reservationQueueCount = value; } }
		/// <summary>
		/// When generalReservationsCount is above zero and at least totalAvailableCount, only the
		/// top of the queue may check out. For example, 3 reservations against 2 available copies
		/// limits checkout to the top 2.
		/// </summary>
		private int										generalReservationsCount;				public int GeneralReservationsCount { get { return generalReservationsCount; } set { generalReservationsCount = value; } }
		private int										totalAvailableCount;					public int TotalAvailableCount { get { return totalAvailableCount; } set { totalAvailableCount = value; } }

		public string PatronNumber {							get{ return this.patronNumber; }
										set{this.patronNumber = value;}
									}
		public bool PatronIsStaff {							get{ return this.patronIsStaff; }
										set{this.patronIsStaff = value;}
									}
		public CirculationHoldingTypes CirculationHoldingType{	get{ return this.circulationHoldingType; }
										set{this.circulationHoldingType = value;}
									}

		#region constructors/initialization


		/// <summary>
		/// Converts the status text, and defaults the flags to None, the queue index to -1 and all
		/// counts to 0.
		/// </summary>
		public CirculationAvailability(string patronNumber, bool patronIsStaff, CirculationHoldingTypes circulationHoldingType, string circulationStatus) {
			this.ConstructorInitialization(patronNumber, patronIsStaff, circulationHoldingType, GetCirculationStatusEnum(circulationStatus), CirculationAvailabilityFlagsEnum.None, -1, 0, 0, 0);
		}
		/// <summary>
		/// The general reservation count and the total available count default to 0 here.
		/// </summary>
		public CirculationAvailability(string patronNumber, bool patronIsStaff, CirculationHoldingTypes circulationHoldingType, string circulationStatus, CirculationAvailabilityFlagsEnum availabilityFlags, int indexInReservationQueue, int reservationQueueCount) {
			this.ConstructorInitialization(patronNumber, patronIsStaff, circulationHoldingType, GetCirculationStatusEnum(circulationStatus), availabilityFlags, indexInReservationQueue, reservationQueueCount, 0, 0);
		}
		public CirculationAvailability(string patronNumber, bool patronIsStaff, CirculationHoldingTypes circulationHoldingType, string circulationStatus, CirculationAvailabilityFlagsEnum availabilityFlags, int indexInReservationQueue, int reservationQueueCount, int generalReservationsCount, int totalAvailableCount) {
			this.ConstructorInitialization(patronNumber, patronIsStaff, circulationHoldingType, GetCirculationStatusEnum(circulationStatus), availabilityFlags, indexInReservationQueue, reservationQueueCount, generalReservationsCount, totalAvailableCount);
		}
		public CirculationAvailability(string patronNumber, bool patronIsStaff, CirculationHoldingTypes circulationHoldingType, CirculationStatuses circulationStatus, CirculationAvailabilityFlagsEnum availabilityFlags, int indexInReservationQueue, int reservationQueueCount, int generalReservationsCount, int totalAvailableCount) {
			this.ConstructorInitialization(patronNumber, patronIsStaff, circulationHoldingType, circulationStatus, availabilityFlags, indexInReservationQueue, reservationQueueCount, generalReservationsCount, totalAvailableCount);
		}
		/// <summary>
		/// Rebuilds an instance from GetSimpleSerializedString output, reading by position. Missing
		/// trailing fields keep their defaults, so indexInReservationQueue stays -1. Malformed
		/// numbers make Convert.ToInt32 throw, and unknown enum names make the case-sensitive
		/// Enum.Parse throw.
		/// </summary>
		public CirculationAvailability(string simpleSerializedString) {
			// parse the status out
			string[] strings = RedString.Split(simpleSerializedString, SerializationSeparator);
			// A null split result leaves every field at its default value.
			if (strings == null) {
				return;
			}
			if (strings.Length > 0) {
				// Each index here must match the numbered position in GetSimpleSerializedString,
				// or the fields will be swapped on a round trip.
				this.reservationQueueCount = Convert.ToInt32(strings[0]);
			}
			if (strings.Length > 1) {
				this.indexInReservationQueue = Convert.ToInt32(strings[1]);
			}
			if (strings.Length > 2) {
				this.circulationStatus = (CirculationStatuses)Enum.Parse(typeof(CirculationStatuses), strings[2]);
			}
			if (strings.Length > 3) {
				this.availabilityFlags = (CirculationAvailabilityFlagsEnum)Enum.Parse(typeof(CirculationAvailabilityFlagsEnum), strings[3]);
			}
			if (strings.Length > 4) {
				this.generalReservationsCount = Convert.ToInt32(strings[4]);
			}
			if (strings.Length > 5) {
				this.totalAvailableCount = Convert.ToInt32(strings[5]);
			}
			if (strings.Length > 6) {
				this.circulationHoldingType = (CirculationHoldingTypes)Enum.Parse(typeof(CirculationHoldingTypes), strings[6]);
			}
			if (strings.Length > 7) {
				this.patronNumber = strings[7];
			}
			if (strings.Length > 8) {
				// Convert.ToBoolean reads the "True" or "False" text that bool.ToString writes.
				this.patronIsStaff = Convert.ToBoolean(strings[8]);
			}
		}

		/// <summary>
		/// The one place where the four value constructors assign state, so any new field must be
		/// added here and to every call.
		/// </summary>
		private void ConstructorInitialization(string patronNumber, bool patronIsStaff, CirculationHoldingTypes circulationHoldingType, CirculationStatuses circulationStatus, CirculationAvailabilityFlagsEnum availabilityFlags, int indexInReservationQueue, int reservationQueueCount, int generalReservationsCount, int totalAvailableCount) {
			this.patronNumber =				patronNumber;
			this.patronIsStaff =			patronIsStaff;
			this.circulationHoldingType =	circulationHoldingType;
			this.circulationStatus =		circulationStatus;
			this.availabilityFlags =		availabilityFlags;
			this.indexInReservationQueue =	indexInReservationQueue;
			this.reservationQueueCount =	reservationQueueCount;
			this.generalReservationsCount =	generalReservationsCount;
			this.totalAvailableCount =		totalAvailableCount;
		}

		#endregion

		/// <summary>
		/// Example: queue 2, index -1, Circulating, CheckedOut flag, 0 general, 1 available,
		/// ItemWithMultipleHoldings, patron "123", not staff gives
		/// "2|-1|Circulating|CheckedOut|0|1|ItemWithMultipleHoldings|123|False". A null patron
		/// number is written as an empty field.
		/// </summary>
		public string GetSimpleSerializedString() {
			return	reservationQueueCount.ToString() +								// 0
					SerializationSeparator + indexInReservationQueue.ToString() +	// 1
					SerializationSeparator + circulationStatus.ToString() +			// 2
					SerializationSeparator + availabilityFlags.ToString() +			// 3
					SerializationSeparator + generalReservationsCount.ToString() +	// 4
					SerializationSeparator + totalAvailableCount.ToString() +		// 5
					SerializationSeparator + circulationHoldingType.ToString() +	// 6
					SerializationSeparator + (patronNumber == null ? "" : patronNumber) +	// 7
					SerializationSeparator + patronIsStaff.ToString()				// 8
					;
		}

		/// <summary>
		/// Returns true if any bit of flag is set, so a mask of several flags matches when even one
		/// of them is present.
		/// </summary>
		public bool IsFlagSet(CirculationAvailabilityFlagsEnum flag) {
			return ((availabilityFlags & flag) != 0);
		}

		public override string ToString() {
			return GetDisplayString();
		}
		public string GetDisplayString() {
			return GetDisplayString(false);
		}
		/// <summary>
		/// Non-staff patrons viewing Closed or NonCirculating get fixed text with no queue details,
		/// and ignoreParentheticals has no effect for them. Staff get the main text plus a suffix.
		/// Pending and ReadingRoomOnly add a suffix for everyone. Circulating, SeeHoldings and
		/// Undefined add none.
		/// </summary>
		public string GetDisplayString(bool ignoreParentheticals) {
			string strParenthetical = "";
			switch(this.CirculationStatus){
				case CirculationStatuses.Closed:
					if(this.patronIsStaff){
						strParenthetical = " (Closed to Public)";
					}else{
						return "Closed to Public";
					}
					break;
				case CirculationStatuses.NonCirculating:
					if(this.patronIsStaff){
						strParenthetical = " (Non-Circulating)";
					}else{
						return CircStatus_NonCirculating;
					}
					break;
				case CirculationStatuses.Pending:
					strParenthetical = " (Pending)";
					break;
				case CirculationStatuses.ReadingRoomOnly:
					strParenthetical = " (Reading Room Only)";
					break;
			}
			return this.GetMainDisplayString() + (ignoreParentheticals ? "" : strParenthetical);
		}

		/// <summary>
		/// Takes one of three branches: the patron holds a reservation; a patron number is known
		/// but the patron holds no reservation; or there is no patron, which gives a general view
		/// built from the counts only.
		/// </summary>
		private string GetMainDisplayString() {
			if(this.IsFlagSet(CirculationAvailabilityFlagsEnum.ReservedByPatron)){
				// Even if the patron is in the queue, the copy can be out with someone else, so
				// the patron's queue position is shown next to that state.
				if(this.IsFlagSet(CirculationAvailabilityFlagsEnum.CheckedOut)){
					if(this.IsFlagSet(CirculationAvailabilityFlagsEnum.Overdue)){
						return "Overdue by another (" + RedString.GetOrdinalString(this.indexInReservationQueue+1) + " in queue)";
					}else{
						return "Checked Out by another (" + RedString.GetOrdinalString(this.indexInReservationQueue+1) + " in queue)";
					}
				}else{
					return "Reserved (" + RedString.GetOrdinalString(this.indexInReservationQueue+1) + " in queue)";
				}
			}else if(!RedString.Empty(this.patronNumber)){
				if(this.IsFlagSet(CirculationAvailabilityFlagsEnum.CheckedOut)){
					if(IsFlagSet(CirculationAvailabilityFlagsEnum.CheckedOutByPatron)){
						if(this.IsFlagSet(CirculationAvailabilityFlagsEnum.Overdue)){
							return DisplayStatus_Overdue;
						}else{
							return DisplayStatus_CheckedOut;
						}
					}else{
						// With an empty queue the text only says who has the copy. Otherwise it
						// notes that the patron is not among the reservationQueueCount waiting
						// patrons, for example "not in queue of 3".
						if(this.reservationQueueCount == 0){
							if(this.IsFlagSet(CirculationAvailabilityFlagsEnum.Overdue)){
								return "Overdue by another";
							}else{
								return "Checked Out by another";
							}
						}else{
							if(this.IsFlagSet(CirculationAvailabilityFlagsEnum.Overdue)){
								return "Overdue by another (not in queue of " + this.reservationQueueCount + ")";
							}else{
								return "Checked Out by another (not in queue of " + this.reservationQueueCount + ")";
							}
						}
					}
				}else{
					if(this.reservationQueueCount == 0){
						// ItemWithMultipleHoldings with no available copies is checked first. For
						// example, 0 general reservations and 0 available of another holding type
						// fall through to "Available", because the general count is not above
						// zero.
						if(this.totalAvailableCount < 1 && this.circulationHoldingType == CirculationHoldingTypes.ItemWithMultipleHoldings){
							return "None Available";
						}
						if(this.generalReservationsCount >= this.totalAvailableCount && this.generalReservationsCount > 0){
							return "Available to top " + this.totalAvailableCount + " in queue only";
						}else{
							return DisplayStatus_Available;
						}
					}else{
						return "Reserved (not in queue of " + this.reservationQueueCount + ")";
					}
				}
			}else{
				// Without a patron number, the text reports the state and the queue length instead
				// of any one patron's position.
				if(this.IsFlagSet(CirculationAvailabilityFlagsEnum.CheckedOut)){
					if(reservationQueueCount == 0){
						if(this.IsFlagSet(CirculationAvailabilityFlagsEnum.Overdue)){
							return DisplayStatus_Overdue;
						}else{
							return DisplayStatus_CheckedOut;
						}
					}else{
						if(this.IsFlagSet(CirculationAvailabilityFlagsEnum.Overdue)){
							return "Overdue and " + reservationQueueCount + " in queue";
						}else{
							return "Checked Out and " + reservationQueueCount + " in queue";
						}
					}
				}else{
					if(reservationQueueCount == 0){
						if(this.totalAvailableCount < 1 && this.circulationHoldingType == CirculationHoldingTypes.ItemWithMultipleHoldings){
							return "None Available";
						}
						if(this.generalReservationsCount >= this.totalAvailableCount && this.generalReservationsCount > 0){
							return "Available to top " + this.totalAvailableCount + " in queue only";
						}else{
							return DisplayStatus_Available;
						}
					}else{
						return "Reserved by " + reservationQueueCount;
					}
				}
			}
		}
		/// <summary>
		/// Records of type ItemWithMultipleHoldings cannot be checked out directly; their other
		/// statuses do not change this.
		/// </summary>
		public bool HoldingTypeAllowsCheckout {
			get {
				return (this.circulationHoldingType != CirculationHoldingTypes.ItemWithMultipleHoldings);
			}
		}
		public bool CirculationStatusAllowsCheckout {
			get {
				// Staff may check out Closed and NonCirculating items. Pending and SeeHoldings
				// refuse checkout for everyone, while Undefined allows it.
				if(this.patronIsStaff && (this.CirculationStatus == CirculationStatuses.Closed || this.CirculationStatus == CirculationStatuses.NonCirculating)){
					return true;
				}else if((this.CirculationStatus == CirculationStatuses.Circulating || this.CirculationStatus == CirculationStatuses.ReadingRoomOnly) || this.CirculationStatus == CirculationStatuses.Undefined) {
					return true;
				}else{
					return false;
				}
			}
		}
		/// <summary>
		/// Follows the same rules as checkout, except that SeeHoldings and Pending also allow a
		/// reservation.
		/// </summary>
		public bool CirculationStatusAllowsReserve {
			get {
				if(this.patronIsStaff && (this.CirculationStatus == CirculationStatuses.Closed || this.CirculationStatus == CirculationStatuses.NonCirculating)){
					return true;
				}else if((this.CirculationStatus == CirculationStatuses.Circulating || this.CirculationStatus == CirculationStatuses.ReadingRoomOnly) || this.CirculationStatus == CirculationStatuses.SeeHoldings || this.CirculationStatus == CirculationStatuses.Pending || this.CirculationStatus == CirculationStatuses.Undefined) {
					return true;
				}else{
					return false;
				}
			}
		}
		/// <summary>
		/// A patron with a reservation may check out only at index 0. If someone else has a
		/// reservation, the answer is no. Otherwise the general-reservation rule decides, as
		/// described for generalReservationsCount.
		/// </summary>
		public bool IsPatronHighEnoughInQueueToCheckOut() {
			if(this.IsFlagSet(CirculationAvailabilityFlagsEnum.ReservedByPatron)){
				return (this.indexInReservationQueue == 0);
			}else if(this.IsFlagSet(CirculationAvailabilityFlagsEnum.Reserved)) {
				return false;
			}else if(this.generalReservationsCount >= this.totalAvailableCount && this.generalReservationsCount > 0){
				return false;
			}
			return true;
		}

		/// <summary>
		/// Requires a patron number, then the holding-type and status checks. canAlreadyBeReserved
		/// skips the queue check.
		/// </summary>
		private bool CanPatronCheckOut(bool canAlreadyBeCheckedOut, bool canAlreadyBeReserved) {
			if(RedString.Empty(this.patronNumber)){
				return false;
			}
			// holding type must allow it
			if(!this.HoldingTypeAllowsCheckout || !this.CirculationStatusAllowsCheckout){
				return false;
			}
			// && binds tighter than ||, so CheckedOutByPatron refuses the checkout even when
			// canAlreadyBeCheckedOut is true.
			if(!canAlreadyBeCheckedOut && this.IsFlagSet(CirculationAvailabilityFlagsEnum.CheckedOut) || this.IsFlagSet(CirculationAvailabilityFlagsEnum.CheckedOutByPatron)){
				return false;
			}
			return (canAlreadyBeReserved || this.IsPatronHighEnoughInQueueToCheckOut());
		}
		public bool PatronCanCheckOut {
			get {
				return this.CanPatronCheckOut(false, false);
			}
		}
		/// <summary>
		/// Only applies when the CheckedOut flag is set. Passing true twice leaves only the patron,
		/// holding-type, status and CheckedOutByPatron checks.
		/// </summary>
		public bool PatronCanCheckOutEvenThoughCheckedOut {
			get {
				return (this.IsFlagSet(CirculationAvailabilityFlagsEnum.CheckedOut) && this.CanPatronCheckOut(true, true));
			}
		}
		/// <summary>
		/// True only when the queue check fails but every other checkout condition passes.
		/// </summary>
		public bool PatronCanCheckOutEvenThoughReserved {
			get {
				return ((!this.IsPatronHighEnoughInQueueToCheckOut()) && this.CanPatronCheckOut(false, true));
			}
		}
		/// <summary>
		/// Unlike checkout, this does not look at the holding type, so an ItemWithMultipleHoldings
		/// record can still be reserved.
		/// </summary>
		public bool PatronCanReserve {
			get {
				if(RedString.Empty(this.patronNumber)){
					return false;
				}
				if(!this.CirculationStatusAllowsReserve){
					return false;
				}
				return (!this.IsFlagSet(CirculationAvailabilityFlagsEnum.CheckedOutByPatron) && !this.IsFlagSet(CirculationAvailabilityFlagsEnum.ReservedByPatron));
			}
		}
		public bool PatronCanClearReservation {
			get {
				return (this.IsFlagSet(CirculationAvailabilityFlagsEnum.ReservedByPatron));
			}
		}
		public bool PatronCanRenew {
			get {
				return (this.IsFlagSet(CirculationAvailabilityFlagsEnum.CheckedOutByPatron));
			}
		}
		/// <summary>
		/// Looks only at the CheckedOut flag, not at which patron holds the copy.
		/// </summary>
		public bool CanReturn {
			get {
				return (this.IsFlagSet(CirculationAvailabilityFlagsEnum.CheckedOut));
			}
		}
		/// <summary>
		/// False only for non-staff patrons on Closed or NonCirculating items; every other
		/// combination can be selected.
		/// </summary>
		public bool CanBeSelected {
			get {
				return !(!this.patronIsStaff && (this.CirculationStatus == CirculationStatuses.Closed || this.CirculationStatus == CirculationStatuses.NonCirculating));
			}
		}

		/// <summary>
		/// A return date takes priority over everything else. A reserve date counts only together
		/// with checkout status "R". Each date must be a boxed DateTime to count, so null or any
		/// other type falls through to the display text without its suffix.
		/// </summary>
		public string GetActivityStatus(object theCheckoutDate, object theReserveDate, object theDueDate, object theReturnDate, string checkoutStatus) {
			if(theReturnDate is DateTime){
				return "Returned";
			}else if( (theReserveDate is DateTime) && (checkoutStatus == "R") ){
				return "Reservation canceled";
			}else{
				return this.GetDisplayString(true);
			}
		}

		/// <summary>
		/// Compares lowercase text, so "CLOSED" maps to Closed, and any unmatched text returns
		/// Undefined. A null argument throws at the first ToLower call.
		/// </summary>
		public static CirculationStatuses GetCirculationStatusEnum(string circulationStatus) {
			if ( (circulationStatus.ToLower() == CircStatus_Circulating.ToLower()) || (circulationStatus.ToLower() == CircStatus_Circulating_Pre_8_11.ToLower()) ) {
				return CirculationStatuses.Circulating;
			}else if (circulationStatus.ToLower() == CircStatus_Closed.ToLower()) {
				return CirculationStatuses.Closed;
			}else if ( (circulationStatus.ToLower() == CircStatus_ReadingRoomOnly.ToLower()) || (circulationStatus.ToLower() == CircStatus_NonCirculating_Pre_8_11.ToLower()) ) {
				return CirculationStatuses.ReadingRoomOnly;
			}else if (circulationStatus.ToLower() == CircStatus_NonCirculating.ToLower()) {
				return CirculationStatuses.NonCirculating;
			}else if (circulationStatus.ToLower() == CircStatus_Pending.ToLower()) {
				return CirculationStatuses.Pending;
			}else if (circulationStatus.ToLower() == CircStatus_SeeHoldings.ToLower()) {
				return CirculationStatuses.SeeHoldings;
			}else {
				return CirculationStatuses.Undefined;
			}
		}
	}

	#endregion

}
