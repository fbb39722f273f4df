namespace Quamelor.Service
{
	/// <summary>
	/// Concrete service with no additions of its own.
	/// </summary>
	public class PaymentService: PaymentServiceBase
	{
	} // end class
}
