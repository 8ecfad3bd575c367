// Stand-in for the app server's purchase controller: the goods for sale, the orders the app
// pays with a payment app, and what each student has paid for.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.Json;
using RaldeVik.Shared;

namespace RaldeVik.Stubs.ApiServer {
	public sealed class GoodsData {
		public string Id { get; set; } = "";
		public string Name { get; set; } = "";
		public string Description { get; set; } = "";
		public string Price { get; set; } = "";
		public string Units { get; set; } = "";
		/// <summary>How long a purchase lasts.</summary>
		public int Days { get; set; }
	}

	/// <summary>A function a student has paid for, until a day (yyyy-MM-dd).</summary>
	public sealed class PurchaseData {
		public string StudentId { get; set; } = "";
		public string GoodsId { get; set; } = "";
		public string Until { get; set; } = "";
	}

	public sealed class Order {
		public string Id { get; set; }
		public string StudentId { get; set; }
		public string GoodsId { get; set; }
		public int PayType { get; set; }
		public bool Paid { get; set; }
	}

	internal static class Purchases {
		/// <summary>(session) → {Purchased: [{Name, TermTimeString}], Goods: [...]}.</summary>
		public static ApiAnswer GetGoods(ApiState state, ApiRequest request, StudentAccount student) {
			var mine = state.Data.Purchases.Where(p => p.StudentId == student.Id).ToList();
			return ApiAnswer.Ok(new {
				Purchased = mine.Select(p => new { state.Data.Goods.FirstOrDefault(g => g.Id == p.GoodsId)?.Name, TermTimeString = p.Until }),
				Goods = state.Data.Goods.Select(g => new {
					g.Id, g.Name, g.Description, g.Price, g.Units,
					OperationText = mine.Any(p => p.GoodsId == g.Id) ? "续费" : "购买",
				}),
			});
		}

		/// <summary>(session) goods_id, pay_type (1 Alipay, 2 WeChat Pay) → {OrderId, PayData}:
		/// the order as its payment app takes it.</summary>
		public static ApiAnswer CreateOrder(ApiState state, ApiRequest request, StudentAccount student) {
			var goods = state.Data.Goods.FirstOrDefault(g => g.Id == request.Get("goods_id"));
			int payType = request.Get("pay_type") == "1" ? 1 : request.Get("pay_type") == "2" ? 2 : 0;
			if (goods == null || payType == 0) {
				return ApiAnswer.Fail(RequestResultCode.ErrorParam, "订单信息错误");
			}
			var order = new Order {
				Id = DateTime.Now.ToString("yyyyMMddHHmmss", CultureInfo.InvariantCulture) + state.orders.Count.ToString("D4", CultureInfo.InvariantCulture),
				StudentId = student.Id,
				GoodsId = goods.Id,
				PayType = payType,
			};
			state.orders.Add(order);
			string payData = payType == 1
				? $"app_id=stand-in-alipay-app&method=alipay.trade.app.pay&biz_content={JsonSerializer.Serialize(new { out_trade_no = order.Id, total_amount = goods.Price, subject = goods.Name })}"
				: JsonSerializer.Serialize(new {
					AppId = "stand-in-wechat-app",
					PartnerId = "stand-in-merchant",
					PrepayId = "wx" + order.Id,
					NonceStr = Guid.NewGuid().ToString("N"),
					Timestamp = DateTimeOffset.Now.ToUnixTimeSeconds().ToString(CultureInfo.InvariantCulture),
					Package = "Sign=WXPay",
					Sign = Guid.NewGuid().ToString("N").ToUpperInvariant(),
				});
			return ApiAnswer.Ok(new { OrderId = order.Id, PayData = payData });
		}

		/// <summary>(session) order_id, result → the order is paid when its payment app answered
		/// paid ("9000" Alipay, "0" WeChat Pay); the function then lasts its goods' days longer.</summary>
		public static ApiAnswer PayResult(ApiState state, ApiRequest request, StudentAccount student) {
			var order = state.orders.FirstOrDefault(o => o.Id == request.Get("order_id") && o.StudentId == student.Id);
			if (order == null) {
				return ApiAnswer.Fail(RequestResultCode.ErrorParam, "订单不存在");
			}
			if (request.Get("result") != (order.PayType == 1 ? "9000" : "0")) {
				return ApiAnswer.Fail(RequestResultCode.ErrorParam, "订单未支付");
			}
			if (!order.Paid) {
				order.Paid = true;
				var goods = state.Data.Goods.First(g => g.Id == order.GoodsId);
				var purchase = state.Data.Purchases.FirstOrDefault(p => p.StudentId == student.Id && p.GoodsId == goods.Id);
				if (purchase == null) {
					purchase = new PurchaseData { StudentId = student.Id, GoodsId = goods.Id };
					state.Data.Purchases.Add(purchase);
				}
				var from = DateTime.TryParse(purchase.Until, CultureInfo.InvariantCulture, DateTimeStyles.None, out var until) && until > DateTime.Today ? until : DateTime.Today;
				purchase.Until = from.AddDays(goods.Days).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
			}
			return ApiAnswer.Ok("支付成功");
		}
	}
}
