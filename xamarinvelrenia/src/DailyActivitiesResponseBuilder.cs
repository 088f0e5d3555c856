/*
 * Turns a daily-activities JSON reply into a DailyActivitiesResponse by streaming tokens through
 * nested builders. The top builder sends each category to DailyActivitiesListBuilder, which hands
 * every array object to DailyActivitiesItemBuilder. An item's related object goes to
 * DailyActivitiesRelatedBuilder, and its food goes to the FoodDetail builders for image and
 * servings. Each HandleProperty follows JsonBuilder.Build's contract: it starts on a PropertyName,
 * reads once to reach the value, and must leave the reader on that value's last token so that
 * Build's next Read lands on the following key. Unknown keys go to HandleUnusedProperty, which
 * skips nested objects or arrays whole.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace xamarinvelrenia
{
    /// <summary>
    /// Builds the whole reply; the base Build returns null when the reply itself is a JSON null,
    /// and keys absent from the reply keep the defaults of a new DailyActivitiesResponse.
    /// </summary>
    public class DailyActivitiesResponseBuilder : JsonBuilder<DailyActivitiesResponse>
    {
        protected override void HandleProperty(DailyActivitiesResponse obj, JsonTextReader reader)
        {
            var property = (string)reader.Value;
            // Moves from the key onto its value; a scalar value is then passed by Build's next
            // Read, while a nested builder consumes through its own closing token.
            reader.Read();

            switch (property)
            {
                case "active":
                    // A list builder returns an empty list for null or a non-object scalar, and a
                    // one-entry list when the value is a single object instead of an array, so a
                    // category present in the reply never ends up null.
                    obj.active = new DailyActivitiesListBuilder().Build(reader);
                    break;
                case "caloriesBurned":
                    obj.caloriesBurned = new DailyActivitiesListBuilder().Build(reader);
                    break;
                case "caloriesConsumed":
                    obj.caloriesConsumed = new DailyActivitiesListBuilder().Build(reader);
                    break;
                case "distance":
                    obj.distance = new DailyActivitiesListBuilder().Build(reader);
                    break;
                case "sleep":
                    obj.sleep = new DailyActivitiesListBuilder().Build(reader);
                    break;
                case "steps":
                    obj.steps = new DailyActivitiesListBuilder().Build(reader);
                    break;
                case "error":
                    // An error key forces success to false, but a success key later in the same
                    // object overwrites it, so key order decides: {"error":"x","success":true}
                    // ends with success true.
                    obj.success = false;
                    obj.error = AsString(reader);
                    break;
                case "success":
                    // Unboxes the token value directly, so a non-boolean value such as the string
                    // "true" throws InvalidCastException and a null throws NullReferenceException
                    // instead of being converted.
                    obj.success = (bool)reader.Value;
                    break;
                default:
                    HandleUnusedProperty(reader);
                    break;
            }
        }
    }

    /// <summary>
    /// Only StartObject tokens reach HandleListItem, so numbers, strings or nulls inside a category
    /// array are passed over without adding entries.
    /// </summary>
    public class DailyActivitiesListBuilder : JsonListBuilder<DailyActivitiesResponse.Item>
    {
        protected override void HandleListItem(List<DailyActivitiesResponse.Item> obj, JsonTextReader reader)
        {
            // The item builder stops on the item's EndObject, and the list loop's Read then steps
            // to the next element.
            var item = new DailyActivitiesItemBuilder().Build(reader);
            obj.Add(item);
        }
    }

    public class DailyActivitiesItemBuilder : JsonBuilder<DailyActivitiesResponse.Item>
    {
        protected override void HandleProperty(DailyActivitiesResponse.Item obj, JsonTextReader reader)
        {
            var property = (string)reader.Value;
            reader.Read();

            switch (property)
            {
                case "userId":
                    obj.userId = AsString(reader);
                    break;
                case "typeDetails":
                    // AsString on an array keeps only its first element, so ["a","b"] yields "a";
                    // numbers become invariant-culture text.
                    obj.typeDetails = AsString(reader);
                    break;
                case "startTime":
                    // AsLong accepts numbers and numeric strings: 1.9 becomes 1, "42" becomes 42,
                    // and text that does not parse becomes 0.
                    obj.startTime = AsLong(reader);
                    break;
                case "endTime":
                    obj.endTime = AsLong(reader);
                    break;
                case "duration":
                    obj.duration = AsLong(reader);
                    break;
                case "_id":
                    obj.id = AsString(reader);
                    break;
                case "relatedId":
                    obj.relatedId = AsString(reader);
                    break;
                case "value":
                    // The value is narrowed to int, so a float 7.9 gives 7 and an unparsable
                    // string gives 0.
                    obj.value = AsInt(reader);
                    break;
                case "type":
                    obj.type = AsString(reader);
                    break;
                case "related":
                    // A JSON null here makes Build return null, so related can be null even when
                    // the key is present.
                    obj.related = new DailyActivitiesRelatedBuilder().Build(reader);
                    break;
                default:
                    HandleUnusedProperty(reader);
                    break;
            }
        }
    }

    public class DailyActivitiesRelatedBuilder : JsonBuilder<DailyActivitiesResponse.Related>
    {
        protected override void HandleProperty(DailyActivitiesResponse.Related obj, JsonTextReader reader)
        {
            var property = (string)reader.Value;
            reader.Read();

            switch (property)
            {
                case "userId":
                    obj.userId = AsString(reader);
                    break;
                case "servingId":
                    // servingId, foodId, servings and servingSize go through AsInt, so numeric
                    // strings are parsed and fractions are truncated; for example, 1.5 servings
                    // becomes 1.
                    obj.servingId = AsInt(reader);
                    break;
                case "meal":
                    obj.meal = AsString(reader);
                    break;
                case "foodId":
                    obj.foodId = AsInt(reader);
                    break;
                case "date":
                    // If the reader reports the date as a Date token, AsString returns
                    // DateTime.ToString() in the current culture rather than the original text;
                    // timestamp behaves the same.
                    obj.date = AsString(reader);
                    break;
                case "servings":
                    obj.servings = AsInt(reader);
                    break;
                case "timestamp":
                    obj.timestamp = AsString(reader);
                    break;
                case "servingSize":
                    obj.servingSize = AsInt(reader);
                    break;
                case "id":
                // Both id and _id fill the same field; when an object carries both, the later key
                // wins.
                case "_id":
                    obj.id = AsString(reader);
                    break;
                case "food":
                    obj.food = new FoodDetailsResponseFoodItemBuilder().Build(reader);
                    break;
                default:
                    HandleUnusedProperty(reader);
                    break;
            }
        }
    }

    /// <summary>
    /// Fills a Food from its object; every scalar key is kept as text, and img and servings descend
    /// into their own builders.
    /// </summary>
    public class FoodDetailsResponseFoodItemBuilder : JsonBuilder<FoodDetailResponse.FoodWrapper.Food>
    {
        protected override void HandleProperty(FoodDetailResponse.FoodWrapper.Food obj, JsonTextReader reader)
        {
            var property = (string)reader.Value;
            reader.Read();

            switch (property)
            {
                case "brand_name":
                    obj.brand_name = AsString(reader);
                    break;
                case "food_id":
                    // A numeric food_id such as 123 is stored as "123", while the related record's
                    // foodId holds the number itself.
                    obj.food_id = AsString(reader);
                    break;
                case "food_name":
                    obj.food_name = AsString(reader);
                    break;
                case "food_type":
                    obj.food_type = AsString(reader);
                    break;
                case "food_url":
                    obj.food_url = AsString(reader);
                    break;
                case "img":
                    obj.img = new FoodDetailResponseImgBuilder().Build(reader);
                    break;
                case "servings":
                    obj.servings = new FoodDetailResponseServingWrapperBuilder().Build(reader);
                    break;
                default:
                    HandleUnusedProperty(reader);
                    break;
            }
        }
    }

    public class FoodDetailResponseImgBuilder : JsonBuilder<FoodDetailResponse.FoodWrapper.Food.Img>
    {
        protected override void HandleProperty(FoodDetailResponse.FoodWrapper.Food.Img obj, JsonTextReader reader)
        {
            var property = (string)reader.Value;
            reader.Read();

            switch (property)
            {
                case "square":
                    obj.square = AsString(reader);
                    break;
                case "full":
                    obj.full = AsString(reader);
                    break;
                default:
                    HandleUnusedProperty(reader);
                    break;
            }
        }
    }

    public class FoodDetailResponseServingWrapperBuilder : JsonBuilder<FoodDetailResponse.FoodWrapper.Food.ServingWrapper>
    {
        protected override void HandleProperty(FoodDetailResponse.FoodWrapper.Food.ServingWrapper obj, JsonTextReader reader)
        {
            var property = (string)reader.Value;
            reader.Read();

            if (property == "serving")
            {
                // The list builder accepts either form, so {"serving":{...}} and
                // {"serving":[{...},{...}]} both give a list, the first with one entry.
                obj.serving = new FoodDetailResponseServingListBuilder().Build(reader);
            }
            else
            {
                HandleUnusedProperty(reader);
            }
        }
    }

    public class FoodDetailResponseServingListBuilder : JsonListBuilder<FoodDetailResponse.FoodWrapper.Food.ServingWrapper.Serving>
    {
        protected override void HandleListItem(List<FoodDetailResponse.FoodWrapper.Food.ServingWrapper.Serving> obj, JsonTextReader reader)
        {
            var item = new FoodDetailResponseServingItemBuilder().Build(reader);
            obj.Add(item);
        }
    }

    public class FoodDetailResponseServingItemBuilder : JsonBuilder<FoodDetailResponse.FoodWrapper.Food.ServingWrapper.Serving>
    {
        /// <summary>
        /// Every nutrient is stored as a string: numeric tokens are formatted with the invariant
        /// culture, so 2.5 becomes "2.5", a boolean becomes "True", and a JSON null stays null.
        /// </summary>
        protected override void HandleProperty(FoodDetailResponse.FoodWrapper.Food.ServingWrapper.Serving obj, JsonTextReader reader)
        {
            var property = (string)reader.Value;
            reader.Read();

            switch (property)
            {
                case "calcium":
                    obj.calcium = AsString(reader);
                    break;
                case "calories":
                    obj.calories = AsString(reader);
                    break;
                case "carbohydrate":
                    obj.carbohydrate = AsString(reader);
                    break;
                case "cholesterol":
                    obj.cholesterol = AsString(reader);
                    break;
                case "fat":
                    obj.fat = AsString(reader);
                    break;
                case "fiber":
                    obj.fiber = AsString(reader);
                    break;
                case "iron":
                    obj.iron = AsString(reader);
                    break;
                case "measurement_description":
                    obj.measurement_description = AsString(reader);
                    break;
                case "metric_serving_amount":
                    obj.metric_serving_amount = AsString(reader);
                    break;
                case "metric_serving_unit":
                    obj.metric_serving_unit = AsString(reader);
                    break;
                case "monounsaturated_fat":
                    obj.monounsaturated_fat = AsString(reader);
                    break;
                case "number_of_units":
                    obj.number_of_units = AsString(reader);
                    break;
                case "polyunsaturated_fat":
                    obj.polyunsaturated_fat = AsString(reader);
                    break;
                case "potassium":
                    obj.potassium = AsString(reader);
                    break;
                case "protein":
                    obj.protein = AsString(reader);
                    break;
                case "saturated_fat":
                    obj.saturated_fat = AsString(reader);
                    break;
                case "serving_description":
                    obj.serving_description = AsString(reader);
                    break;
                case "serving_id":
                    obj.serving_id = AsString(reader);
                    break;
                case "serving_url":
                    obj.serving_url = AsString(reader);
                    break;
                case "sodium":
                    obj.sodium = AsString(reader);
                    break;
                case "sugar":
                    obj.sugar = AsString(reader);
                    break;
                case "trans_fat":
                    obj.trans_fat = AsString(reader);
                    break;
                case "vitamin_a":
                    obj.vitamin_a = AsString(reader);
                    break;
                case "vitamin_c":
                    obj.vitamin_c = AsString(reader);
                    break;
                default:
                    // Unknown serving keys are dropped; nested values under them are consumed so
                    // the next key is found correctly.
                    HandleUnusedProperty(reader);
                    break;
            }
        }
    }
}
