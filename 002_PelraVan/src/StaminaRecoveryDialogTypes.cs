namespace PelraVan
{
	/// <summary>
	/// Seven members valued 0 to 6; HeaderStaminaRecovery comes first and is the default.
	/// </summary>
	public enum StaminaRecoveryDialogTypes
	{
		HeaderStaminaRecovery,
		QuestStaminaRecovery,
		SupplyGuruCanManually,
		SupplyGuruCanForDeparture,
		SupplyGuruCanForExtend,
		SupplyGuruCanForRepair,
		SecretBookDurationRecovery
	}
}
