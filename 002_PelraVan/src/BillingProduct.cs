namespace PelraVan
{
	/// <summary>A product on sale, with its kind as BillingProductType.</summary>
	[System.Serializable]
	public class BillingProduct : MstBillingProduct
	{
		public new BillingProductType ProductType
		{
			get { return (BillingProductType)base.ProductType; }
			set { base.ProductType = (int)value; }
		}
	}
}
