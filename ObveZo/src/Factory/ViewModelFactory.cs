/*
 * Builds view models from a domain model. It passes the same injected lookup and service objects
 * to each new ViewModel, fills its rotor design and foil spacing lists with translated items from
 * VelratiaLookup, and then refreshes its direct-select values.
 */
using ObveZo.Domain.VelratiaModels;
using ObveZo.Domain.Lookup;
using ObveZo.Extensions;
using ObveZo.Model;
using ObveZo.Services;
using SelectVelratia.Domain.Model;
using SelectVelratia.Domain.Services;

namespace ObveZo.Factory
{
	public class ViewModelFactory
	{
		/// <summary>
		/// These are set once in the constructor, so every view model this factory creates shares
		/// the same instances.
		/// </summary>
		RotorDiameterLookup _rotorDiameterLookup;
		DirectSelectService _directSelectService;
		DirectSelectLookUpService _directSelectUpdateService;
		CalculationLookup _lookup;
		ValidationService _validationService;
		ConvertService _convertService;

		public ViewModelFactory(RotorDiameterLookup rotorDiameterLookup,
			DirectSelectService directSelectService,
			DirectSelectLookUpService directSelectUpdateService,
			CalculationLookup lookup,
			ValidationService validationService,
			ConvertService convertService)
		{
			_rotorDiameterLookup = rotorDiameterLookup;
			_directSelectService = directSelectService;
			_directSelectUpdateService = directSelectUpdateService;
			_lookup = lookup;
			_validationService = validationService;
			_convertService = convertService;
		}

		public ViewModel GetViewModel(DomainModel domainModel)
		{
			var viewModel = new ViewModel(
				domainModel,
			_rotorDiameterLookup,
			_directSelectService,
			_directSelectUpdateService,
			_lookup,
			_validationService,
			_convertService);

			viewModel.RotorDesignList =
				VelratiaLookup.GetRotorDesignTypeList().ToListItemModelList();

			viewModel.FoilSpacingList =
				VelratiaLookup.GetRotorFoilSpacingTypeList().ToListItemModelList();

			// Called last, after the dependencies and option lists are set, so the returned view
			// model already holds its direct-select values.
			viewModel.UpdateDirectSelectValues();

			return viewModel;
		}
	}
}
