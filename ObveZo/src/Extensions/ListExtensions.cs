/*
 * Turns lookup type items into list item models, translating each name for display and keeping its
 * value.
 */
using ObveZo.Domain.VelratiaModels;
using SelectVelratia.Domain.Entities;
using SelectVelratia.Domain.Services;
using System.Collections.Generic;

namespace ObveZo.Extensions
{
	public static class ListExtensions
	{
		public static List<ListItemModel> ToListItemModelList(this List<VelratiaTypeItem> list)
		{
			// ConvertAll keeps the original order and count.
			return list.ConvertAll(x => new ListItemModel(TranslationService.GetPhrase(x.Name), x.Value));
		}
	}
}
