/*
 * Describes one row of an order export as a flat record and tells CsvHelper how its columns are
 * laid out. OrderCsv holds every cell as a plain string, so amounts, flags, rates and timestamps
 * keep their raw text and nothing here converts numbers or dates. OrderCsvMap is a CsvHelper
 * ClassMap that binds properties to a zero-based column position and to a Japanese header label.
 * The position comes from a counter that rises by one with each Map call, so the order of the
 * statements is the column order. A CsvHelper reader or writer registered with this map turns rows
 * into OrderCsv objects, or the reverse.
 */
using CsvHelper.Configuration;
using System;
using System.Linq;


namespace ConvertRakutenCsvLibrary
{
    /// <summary>
    /// Serves only as a container grouping the record type and its map; it has no fields or methods
    /// of its own, so callers reach the types as Csv.OrderCsv and Csv.OrderCsvMap.
    /// </summary>
    public class Csv
    {
        // 注文者のCSVクラス
        public class OrderCsv
        {
            // 注文番号
            public string OrderNumber { get; set; }
            // ステータス
            public string OrderProgress { get; set; }
            // サブステータスID
            public string SubStatusId { get; set; }
            // サブステータス
            public string SubStatusName { get; set; }
            // 注文日時
            public string OrderDatetime { get; set; }
            // 注文日
            public string OrderDate { get; set; }
            // 注文時間
            public string OrderTime { get; set; }
            // キャンセル期限日
            public string CancelDueDate { get; set; }
            // 注文確認日時
            public string ShopOrderCfmDatetime { get; set; }
            // 注文確定日時
            public string OrderFixDatetime { get; set; }
            // 発送指示日時
            public string ShippingInstDatetime { get; set; }
            // 発送完了報告日時
            public string ShippingCmplRptDatetime { get; set; }
            // 支払方法名
            public string SettlementMethod { get; set; }
            // クレジットカード支払い方法
            public string CardPayType { get; set; }
            // クレジットカード支払い回数
            public string CardInstallmentDesc { get; set; }
            // 配送方法
            public string DeliveryName { get; set; }
            // 配送区分
            public string DeliveryClass { get; set; }
            // 注文種別
            public string OrderType { get; set; }
            // 複数送付先フラグ
            public string SeveralSenderFlag { get; set; }
            // 送付先一致フラグ
            public string EqualSenderFlag { get; set; }
            // 離島フラグ
            public string IsolatedIslandFlag { get; set; }
            // 楽天確認中フラグ
            public string RakutenConfirmFlag { get; set; }
            // 警告表示タイプ
            public string CautionDisplayType { get; set; }
            // 楽天会員フラグ
            public string RakutenMemberFlag { get; set; }
            // 購入履歴修正有無フラグ
            public string ModifyFlag { get; set; }
            // 商品合計金額
            public string GoodsPrice { get; set; }
            // 消費税合計
            public string GoodsTax { get; set; }
            // 送料合計
            public string PostagePrice { get; set; }
            // 代引料合計
            public string DeliveryPrice { get; set; }
            // 請求金額
            public string RequestPrice { get; set; }
            // 合計金額
            public string TotalPrice { get; set; }
            // ポイント利用額
            public string UsedPoint { get; set; }
            // クーポン利用総額
            public string CouponAllTotalPrice { get; set; }
            // 店舗発行クーポン利用額
            public string CouponShopPrice { get; set; }
            // 楽天発行クーポン利用額
            public string CouponOtherPrice { get; set; }
            // 注文者郵便番号1
            public string OrdererZipCode1 { get; set; }
            // 注文者郵便番号2
            public string OrdererZipCode2 { get; set; }
            // 注文者住所都道府県
            public string OrdererPrefecture { get; set; }
            // 注文者住所郡市区
            public string OrdererCity { get; set; }
            // 注文者住所それ以降の住所
            public string OrdererSubAddress { get; set; }
            // 注文者姓
            public string OrdererFamilyName { get; set; }
            // 注文者名
            public string OrdererFirstName { get; set; }
            // 注文者姓カナ
            public string OrdererFamilyNameKana { get; set; }
            // 注文者名カナ
            public string OrdererFirstNameKana { get; set; }
            // 注文者電話番号1
            public string OrdererPhoneNumber1 { get; set; }
            // 注文者電話番号2
            public string OrdererPhoneNumber2 { get; set; }
            // 注文者電話番号3
            public string OrdererPhoneNumber3 { get; set; }
            // 注文者メールアドレス
            public string OrdererEmailAddress { get; set; }
            // 注文者性別
            public string OrdererSex { get; set; }
            // 申込番号
            public string ReserveNumber { get; set; }
            // 申込お届け回数
            public string ReserveDeliveryCount { get; set; }
            // 送付先ID
            public string PackageBasketId { get; set; }
            // 送付先送料
            public string PackagePostagePrice { get; set; }
            // 送付先代引料
            public string PackageDeliveryPrice { get; set; }
            // 送付先消費税合計
            public string PackageGoodsTax { get; set; }
            // 送付先商品合計金額
            public string PackageGoodsPrice { get; set; }
            // 送付先合計金額
            public string PackageTotalPrice { get; set; }
            // のし
            public string PackageNoshi { get; set; }
            // 送付先郵便番号1
            public string SenderZipCode1 { get; set; }
            // 送付先郵便番号2
            public string SenderZipCode2 { get; set; }
            // 送付先住所都道府県
            public string SenderPrefecture { get; set; }
            // 送付先住所郡市区
            public string SenderCity { get; set; }
            // 送付先住所それ以降の住所
            public string SenderSubAddress { get; set; }
            // 送付先姓
            public string SenderFamilyName { get; set; }
            // 送付先名
            public string SenderFirstName { get; set; }
            // 送付先姓カナ
            public string SenderFamilyNameKana { get; set; }
            // 送付先名カナ
            public string SenderFirstNameKana { get; set; }
            // 送付先電話番号1
            public string SenderPhoneNumber1 { get; set; }
            // 送付先電話番号2
            public string SenderPhoneNumber2 { get; set; }
            // 送付先電話番号3
            public string SenderPhoneNumber3 { get; set; }
            // 商品明細ID
            public string ItemItemDetailId { get; set; }
            // 商品ID
            public string ItemItemId { get; set; }
            // 商品名
            public string ItemItemName { get; set; }
            // 商品番号
            public string ItemItemNumber { get; set; }
            // 商品管理番号
            public string ItemManageNumber { get; set; }
            // 単価
            public string ItemPrice { get; set; }
            // 個数
            public string ItemUnits { get; set; }
            // 送料込別
            public string ItemIncludePostageFlag { get; set; }
            // 税込別
            public string ItemIncludeTaxFlag { get; set; }
            // 代引手数料込別
            public string ItemIncludeCashOnDeliveryPostageFlag { get; set; }
            // 項目・選択肢
            public string ItemSelectedChoice { get; set; }
            // ポイント倍率
            public string ItemPointRate { get; set; }
            // 納期情報
            public string ItemDelvdateInfo { get; set; }
            // 在庫タイプ
            public string ItemInventoryType { get; set; }
            // ラッピングタイトル1
            public string WrappingTitle1 { get; set; }
            // ラッピング名1
            public string WrappingName1 { get; set; }
            // ラッピング料金1
            public string WrappingPrice1 { get; set; }
            // ラッピング税込別1
            public string WrappingIncludeTaxFlag1 { get; set; }
            // ラッピング種類1
            public string WrappingType1 { get; set; }
            // ラッピングタイトル2
            public string WrappingTitle2 { get; set; }
            // ラッピング名2
            public string WrappingName2 { get; set; }
            // ラッピング料金2
            public string WrappingPrice2 { get; set; }
            // ラッピング税込別2
            public string WrappingIncludeTaxFlag2 { get; set; }
            // ラッピング種類2
            public string WrappingType2 { get; set; }
            // お届け時間帯
            public string ShippingTerm { get; set; }
            // お届け日指定
            public string DeliveryDate { get; set; }
            // 担当者
            public string Operator { get; set; }
            // ひとことメモ
            public string Memo { get; set; }
            // メール差込文(お客様へのメッセージ)
            public string MailPlugSentence { get; set; }
            // ギフト配送希望
            public string GiftCheckFlag { get; set; }
            // コメント
            public string Remarks { get; set; }
            // 利用端末
            public string CarrierCode { get; set; }
            // メールキャリアコード
            public string EmailCarrierCode { get; set; }
            // あす楽希望フラグ
            public string AsurakuFlag { get; set; }
            // 医薬品受注フラグ
            public string DrugFlag { get; set; }
            // 楽天スーパーDEAL商品受注フラグ
            public string DealFlag { get; set; }
            // メンバーシッププログラム受注タイプ
            public string MembershipType { get; set; }
            // 決済手数料
            public string paymentCharge { get; set; }
            // 注文者負担金合計
            public string additionalFeeOccurAmountToUser { get; set; }
            // 店舗負担金合計
            public string additionalFeeOccurAmountToShop { get; set; }
            // 外税合計
            public string GoodsOuterTax { get; set; }
            // 決済手数料税率
            public string paymentChargeTaxRate { get; set; }
            // ラッピング税率1
            public string WrappingTaxRate1 { get; set; }
            // ラッピング税額1
            public string WrappingTaxPrice1 { get; set; }
            // ラッピング税率2
            public string WrappingTaxRate2 { get; set; }
            // ラッピング税額2
            public string WrappingTaxPrice2 { get; set; }
            // 送付先外税合計
            public string PackageGoodsOuterTax { get; set; }
            // 送付先送料税率
            public string postageTaxRate { get; set; }
            // 送付先代引料税率
            public string deliveryTaxRate { get; set; }
            // 商品税率
            public string ItemTaxRate { get; set; }
            // 商品毎税込価格
            public string ItemPriceTaxIncl { get; set; }
            // 10%税率
            public string taxRate1 { get; set; }
            // 10%請求金額
            public string reqPrice1 { get; set; }
            // 10%請求額に対する税額
            public string reqPriceTax1 { get; set; }
            // 10%合計金額
            public string totalPrice1 { get; set; }
            // 10%決済手数料
            public string paymentCharge1 { get; set; }
            // 10%クーポン割引額
            public string couponPrice1 { get; set; }
            // 10%利用ポイント数
            public string Point1 { get; set; }
            // 8%税率
            public string taxRate2 { get; set; }
            // 8%請求金額
            public string reqPrice2 { get; set; }
            // 8%請求額に対する税額
            public string reqPriceTax2 { get; set; }
            // 8%合計金額
            public string totalPrice2 { get; set; }
            // 8%決済手数料
            public string paymentCharge2 { get; set; }
            // 8%クーポン割引額
            public string couponPrice2 { get; set; }
            // 8%利用ポイント数
            public string Point2 { get; set; }
            // 0%税率
            public string taxRate3 { get; set; }
            // 0%請求金額
            public string reqPrice3 { get; set; }
            // 0%請求額に対する税額
            public string reqPriceTax3 { get; set; }
            // 0%合計金額
            public string totalPrice3 { get; set; }
            // 0%決済手数料
            public string paymentCharge3 { get; set; }
            // 0%クーポン割引額
            public string couponPrice3 { get; set; }
            // 0%利用ポイント数
            public string Point3 { get; set; }
            // 配送先ID
            public string ShippingDetailId { get; set; }
            // お届け時間
            public string ShippingDate { get; set; }
            // 単品配送フラグ
            public string ItemIsSingleItemShipping { get; set; }
            // 購入時配送会社
            public string PackageDefaultDeliveryCompanyCode { get; set; }
            // 領収書初回発行日時
            public string receiptIssueDateTimeFirst { get; set; }
            // 領収書最終発行日時
            public string receiptIssueDateTimeEnd { get; set; }
            // 領収書発行回数
            public string receiptIssueCount { get; set; }
            // 支払い期限日
            public string paymentDueDate { get; set; }
            // 支払い方法変更期限日
            public string paymentDueDeadline { get; set; }
            // 返金手続き期限日
            public string refundProcedureDueDeadline { get; set; }
            // 店舗発行クーポンコード
            public string shopCouponCode { get; set; }
            // 店舗発行クーポン名
            public string shopCouponName { get; set; }
            // 楽天発行クーポンコード
            public string rakutenCouponCode { get; set; }
            // 楽天発行クーポン名
            public string rakutenCouponName { get; set; }
            // 警告表示タイプ詳細
            public string cautionDisplayDetailType { get; set; }
            // SKU管理番号
            public string SkuVariantId { get; set; }
            // システム連携用SKU番号
            public string SkuMerchantDefinedSkuId { get; set; }
            // SKU情報
            public string SkuSkuInfo { get; set; }
        }

        // 注文者詳細情報のCSVマッピングクラス
        public class OrderCsvMap : ClassMap<OrderCsv>
        {
            /// <summary>
            /// All mapping work happens in this constructor, so the column layout is fixed once per
            /// map instance; nothing here reads or writes data, and the layout only takes effect
            /// once the map is registered with a CsvHelper reader or writer.
            /// </summary>
            public OrderCsvMap()
            {
                // Running column counter; Index(i++, ...) passes the current value and then
                // increments it, so the first Map call gets position 0, the second gets 1, and so
                // on down the list.
                int i = 0;
                // The order number takes position 0. The second argument, -1, is CsvHelper's end
                // index; -1 means the member covers a single column rather than a range of
                // columns, and every line below uses the same value.
                Map(m => m.OrderNumber).Index(i++, -1).Name("注文番号");
                // Position 1. Positions come from the counter rather than from literals, so
                // inserting a Map line anywhere shifts every later column up by one, and removing
                // one pulls every later column down by one; the statement order must stay aligned
                // with the column order of the file.
                Map(m => m.OrderProgress).Index(i++, -1).Name("ステータス");
                Map(m => m.SubStatusId).Index(i++, -1).Name("サブステータスID");
                Map(m => m.SubStatusName).Index(i++, -1).Name("サブステータス");
                // The combined order timestamp and the separate date and time fill positions 4, 5
                // and 6 as three independent text cells; none of them is derived from another
                // here.
                Map(m => m.OrderDatetime).Index(i++, -1).Name("注文日時");
                Map(m => m.OrderDate).Index(i++, -1).Name("注文日");
                Map(m => m.OrderTime).Index(i++, -1).Name("注文時間");
                // The cancel due date is at position 7, followed by four timestamps at 8 to 11:
                // order confirmation, order fix, shipping instruction and shipping completion
                // report.
                Map(m => m.CancelDueDate).Index(i++, -1).Name("キャンセル期限日");
                Map(m => m.ShopOrderCfmDatetime).Index(i++, -1).Name("注文確認日時");
                Map(m => m.OrderFixDatetime).Index(i++, -1).Name("注文確定日時");
                Map(m => m.ShippingInstDatetime).Index(i++, -1).Name("発送指示日時");
                Map(m => m.ShippingCmplRptDatetime).Index(i++, -1).Name("発送完了報告日時");
                // The payment method name and the credit card payment type and installment
                // description occupy positions 12 to 14; like every other column they are kept as
                // raw text.
                Map(m => m.SettlementMethod).Index(i++, -1).Name("支払方法名");
                Map(m => m.CardPayType).Index(i++, -1).Name("クレジットカード支払い方法");
                Map(m => m.CardInstallmentDesc).Index(i++, -1).Name("クレジットカード支払い回数");
                // Delivery method, delivery class and order type fill positions 15 to 17, and the
                // flag columns follow at 18 to 24; the flags stay strings, so none of them is
                // turned into a bool here.
                Map(m => m.DeliveryName).Index(i++, -1).Name("配送方法");
                Map(m => m.DeliveryClass).Index(i++, -1).Name("配送区分");
                Map(m => m.OrderType).Index(i++, -1).Name("注文種別");
                Map(m => m.SeveralSenderFlag).Index(i++, -1).Name("複数送付先フラグ");
                Map(m => m.EqualSenderFlag).Index(i++, -1).Name("送付先一致フラグ");
                Map(m => m.IsolatedIslandFlag).Index(i++, -1).Name("離島フラグ");
                Map(m => m.RakutenConfirmFlag).Index(i++, -1).Name("楽天確認中フラグ");
                Map(m => m.CautionDisplayType).Index(i++, -1).Name("警告表示タイプ");
                Map(m => m.RakutenMemberFlag).Index(i++, -1).Name("楽天会員フラグ");
                Map(m => m.ModifyFlag).Index(i++, -1).Name("購入履歴修正有無フラグ");
                // The order-level money block starts at position 25, since this is the 26th Map
                // call. It runs from goods total, tax, postage and cash on delivery fee through
                // billed amount, total, points and the three coupon amounts, ending at position
                // 34.
                Map(m => m.GoodsPrice).Index(i++, -1).Name("商品合計金額");
                Map(m => m.GoodsTax).Index(i++, -1).Name("消費税合計");
                Map(m => m.PostagePrice).Index(i++, -1).Name("送料合計");
                Map(m => m.DeliveryPrice).Index(i++, -1).Name("代引料合計");
                Map(m => m.RequestPrice).Index(i++, -1).Name("請求金額");
                Map(m => m.TotalPrice).Index(i++, -1).Name("合計金額");
                Map(m => m.UsedPoint).Index(i++, -1).Name("ポイント利用額");
                Map(m => m.CouponAllTotalPrice).Index(i++, -1).Name("クーポン利用総額");
                Map(m => m.CouponShopPrice).Index(i++, -1).Name("店舗発行クーポン利用額");
                Map(m => m.CouponOtherPrice).Index(i++, -1).Name("楽天発行クーポン利用額");
                // The orderer block covers positions 35 to 48. The postal code is split into parts
                // 1 and 2 at positions 35 and 36, and the phone number into three parts at 44 to
                // 46; the parts are mapped separately and not joined here.
                Map(m => m.OrdererZipCode1).Index(i++, -1).Name("注文者郵便番号1");
                Map(m => m.OrdererZipCode2).Index(i++, -1).Name("注文者郵便番号2");
                Map(m => m.OrdererPrefecture).Index(i++, -1).Name("注文者住所都道府県");
                Map(m => m.OrdererCity).Index(i++, -1).Name("注文者住所郡市区");
                Map(m => m.OrdererSubAddress).Index(i++, -1).Name("注文者住所それ以降の住所");
                Map(m => m.OrdererFamilyName).Index(i++, -1).Name("注文者姓");
                Map(m => m.OrdererFirstName).Index(i++, -1).Name("注文者名");
                Map(m => m.OrdererFamilyNameKana).Index(i++, -1).Name("注文者姓カナ");
                Map(m => m.OrdererFirstNameKana).Index(i++, -1).Name("注文者名カナ");
                Map(m => m.OrdererPhoneNumber1).Index(i++, -1).Name("注文者電話番号1");
                Map(m => m.OrdererPhoneNumber2).Index(i++, -1).Name("注文者電話番号2");
                Map(m => m.OrdererPhoneNumber3).Index(i++, -1).Name("注文者電話番号3");
                Map(m => m.OrdererEmailAddress).Index(i++, -1).Name("注文者メールアドレス");
                Map(m => m.OrdererSex).Index(i++, -1).Name("注文者性別");
                // The reservation number and delivery count are at positions 49 and 50.
                Map(m => m.ReserveNumber).Index(i++, -1).Name("申込番号");
                Map(m => m.ReserveDeliveryCount).Index(i++, -1).Name("申込お届け回数");
                // The delivery destination fields start at position 51 with the destination ID.
                // The amounts at 52 to 56 are per-destination figures in their own columns,
                // separate from the order-level amounts at 25 to 34; the noshi field follows at
                // 57.
                Map(m => m.PackageBasketId).Index(i++, -1).Name("送付先ID");
                Map(m => m.PackagePostagePrice).Index(i++, -1).Name("送付先送料");
                Map(m => m.PackageDeliveryPrice).Index(i++, -1).Name("送付先代引料");
                Map(m => m.PackageGoodsTax).Index(i++, -1).Name("送付先消費税合計");
                Map(m => m.PackageGoodsPrice).Index(i++, -1).Name("送付先商品合計金額");
                Map(m => m.PackageTotalPrice).Index(i++, -1).Name("送付先合計金額");
                Map(m => m.PackageNoshi).Index(i++, -1).Name("のし");
                // The destination address and name block covers positions 58 to 69 and repeats the
                // orderer layout: a two-part postal code at 58 and 59 and a three-part phone
                // number at 67 to 69.
                Map(m => m.SenderZipCode1).Index(i++, -1).Name("送付先郵便番号1");
                Map(m => m.SenderZipCode2).Index(i++, -1).Name("送付先郵便番号2");
                Map(m => m.SenderPrefecture).Index(i++, -1).Name("送付先住所都道府県");
                Map(m => m.SenderCity).Index(i++, -1).Name("送付先住所郡市区");
                Map(m => m.SenderSubAddress).Index(i++, -1).Name("送付先住所それ以降の住所");
                Map(m => m.SenderFamilyName).Index(i++, -1).Name("送付先姓");
                Map(m => m.SenderFirstName).Index(i++, -1).Name("送付先名");
                Map(m => m.SenderFamilyNameKana).Index(i++, -1).Name("送付先姓カナ");
                Map(m => m.SenderFirstNameKana).Index(i++, -1).Name("送付先名カナ");
                Map(m => m.SenderPhoneNumber1).Index(i++, -1).Name("送付先電話番号1");
                Map(m => m.SenderPhoneNumber2).Index(i++, -1).Name("送付先電話番号2");
                Map(m => m.SenderPhoneNumber3).Index(i++, -1).Name("送付先電話番号3");
                // The line item block begins at position 70 with the item detail ID and runs to
                // the inventory type at position 83; the unit price at 75 and the quantity at 76
                // stay text, so no multiplication happens here.
                Map(m => m.ItemItemDetailId).Index(i++, -1).Name("商品明細ID");
                Map(m => m.ItemItemId).Index(i++, -1).Name("商品ID");
                Map(m => m.ItemItemName).Index(i++, -1).Name("商品名");
                Map(m => m.ItemItemNumber).Index(i++, -1).Name("商品番号");
                Map(m => m.ItemManageNumber).Index(i++, -1).Name("商品管理番号");
                Map(m => m.ItemPrice).Index(i++, -1).Name("単価");
                Map(m => m.ItemUnits).Index(i++, -1).Name("個数");
                Map(m => m.ItemIncludePostageFlag).Index(i++, -1).Name("送料込別");
                Map(m => m.ItemIncludeTaxFlag).Index(i++, -1).Name("税込別");
                Map(m => m.ItemIncludeCashOnDeliveryPostageFlag).Index(i++, -1).Name("代引手数料込別");
                Map(m => m.ItemSelectedChoice).Index(i++, -1).Name("項目・選択肢");
                Map(m => m.ItemPointRate).Index(i++, -1).Name("ポイント倍率");
                Map(m => m.ItemDelvdateInfo).Index(i++, -1).Name("納期情報");
                Map(m => m.ItemInventoryType).Index(i++, -1).Name("在庫タイプ");
                // Two wrapping slots follow, five columns each: slot 1 at positions 84 to 88 and
                // slot 2 at 89 to 93. The tax rate and tax amount for each slot are mapped much
                // later, at 112 to 115.
                Map(m => m.WrappingTitle1).Index(i++, -1).Name("ラッピングタイトル1");
                Map(m => m.WrappingName1).Index(i++, -1).Name("ラッピング名1");
                Map(m => m.WrappingPrice1).Index(i++, -1).Name("ラッピング料金1");
                Map(m => m.WrappingIncludeTaxFlag1).Index(i++, -1).Name("ラッピング税込別1");
                Map(m => m.WrappingType1).Index(i++, -1).Name("ラッピング種類1");
                Map(m => m.WrappingTitle2).Index(i++, -1).Name("ラッピングタイトル2");
                Map(m => m.WrappingName2).Index(i++, -1).Name("ラッピング名2");
                Map(m => m.WrappingPrice2).Index(i++, -1).Name("ラッピング料金2");
                Map(m => m.WrappingIncludeTaxFlag2).Index(i++, -1).Name("ラッピング税込別2");
                Map(m => m.WrappingType2).Index(i++, -1).Name("ラッピング種類2");
                // The delivery time slot and the requested delivery date are at positions 94 and
                // 95, then the staff, memo and customer message text at 96 to 98.
                Map(m => m.ShippingTerm).Index(i++, -1).Name("お届け時間帯");
                Map(m => m.DeliveryDate).Index(i++, -1).Name("お届け日指定");
                Map(m => m.Operator).Index(i++, -1).Name("担当者");
                Map(m => m.Memo).Index(i++, -1).Name("ひとことメモ");
                // The Name string, parentheses included, is the header label for this column; the
                // property name MailPlugSentence plays no part in the header text.
                Map(m => m.MailPlugSentence).Index(i++, -1).Name("メール差込文(お客様へのメッセージ)");
                Map(m => m.GiftCheckFlag).Index(i++, -1).Name("ギフト配送希望");
                Map(m => m.Remarks).Index(i++, -1).Name("コメント");
                // The device and mail carrier codes are at positions 101 and 102, then three order
                // flags at 103 to 105 and the membership type at 106.
                Map(m => m.CarrierCode).Index(i++, -1).Name("利用端末");
                Map(m => m.EmailCarrierCode).Index(i++, -1).Name("メールキャリアコード");
                Map(m => m.AsurakuFlag).Index(i++, -1).Name("あす楽希望フラグ");
                Map(m => m.DrugFlag).Index(i++, -1).Name("医薬品受注フラグ");
                Map(m => m.DealFlag).Index(i++, -1).Name("楽天スーパーDEAL商品受注フラグ");
                Map(m => m.MembershipType).Index(i++, -1).Name("メンバーシッププログラム受注タイプ");
                // The fee and tax columns start at position 107. Properties whose names begin in
                // lowercase, such as paymentCharge, are bound through the lambda like any other,
                // so their casing does not affect the mapping.
                Map(m => m.paymentCharge).Index(i++, -1).Name("決済手数料");
                Map(m => m.additionalFeeOccurAmountToUser).Index(i++, -1).Name("注文者負担金合計");
                Map(m => m.additionalFeeOccurAmountToShop).Index(i++, -1).Name("店舗負担金合計");
                Map(m => m.GoodsOuterTax).Index(i++, -1).Name("外税合計");
                Map(m => m.paymentChargeTaxRate).Index(i++, -1).Name("決済手数料税率");
                Map(m => m.WrappingTaxRate1).Index(i++, -1).Name("ラッピング税率1");
                Map(m => m.WrappingTaxPrice1).Index(i++, -1).Name("ラッピング税額1");
                Map(m => m.WrappingTaxRate2).Index(i++, -1).Name("ラッピング税率2");
                Map(m => m.WrappingTaxPrice2).Index(i++, -1).Name("ラッピング税額2");
                Map(m => m.PackageGoodsOuterTax).Index(i++, -1).Name("送付先外税合計");
                Map(m => m.postageTaxRate).Index(i++, -1).Name("送付先送料税率");
                Map(m => m.deliveryTaxRate).Index(i++, -1).Name("送付先代引料税率");
                // The item tax rate and the tax-inclusive price per item are at positions 119 and
                // 120, after the destination tax rates at 116 to 118.
                Map(m => m.ItemTaxRate).Index(i++, -1).Name("商品税率");
                Map(m => m.ItemPriceTaxIncl).Index(i++, -1).Name("商品毎税込価格");
                // Three per-rate summary groups follow, each with seven columns in the same order:
                // rate, billed amount, tax on the billed amount, total, payment fee, coupon
                // discount and points. The 10% group fills positions 121 to 127, so reqPrice1 is
                // at 122.
                Map(m => m.taxRate1).Index(i++, -1).Name("10%税率");
                Map(m => m.reqPrice1).Index(i++, -1).Name("10%請求金額");
                Map(m => m.reqPriceTax1).Index(i++, -1).Name("10%請求額に対する税額");
                Map(m => m.totalPrice1).Index(i++, -1).Name("10%合計金額");
                Map(m => m.paymentCharge1).Index(i++, -1).Name("10%決済手数料");
                Map(m => m.couponPrice1).Index(i++, -1).Name("10%クーポン割引額");
                Map(m => m.Point1).Index(i++, -1).Name("10%利用ポイント数");
                // The 8% group fills positions 128 to 134 and mirrors the 10% group at an offset
                // of 7; for example reqPrice2 is at 129, against 122 for reqPrice1.
                Map(m => m.taxRate2).Index(i++, -1).Name("8%税率");
                Map(m => m.reqPrice2).Index(i++, -1).Name("8%請求金額");
                Map(m => m.reqPriceTax2).Index(i++, -1).Name("8%請求額に対する税額");
                Map(m => m.totalPrice2).Index(i++, -1).Name("8%合計金額");
                Map(m => m.paymentCharge2).Index(i++, -1).Name("8%決済手数料");
                Map(m => m.couponPrice2).Index(i++, -1).Name("8%クーポン割引額");
                Map(m => m.Point2).Index(i++, -1).Name("8%利用ポイント数");
                // The 0% group fills positions 135 to 141 and ends with Point3 at 141.
                Map(m => m.taxRate3).Index(i++, -1).Name("0%税率");
                Map(m => m.reqPrice3).Index(i++, -1).Name("0%請求金額");
                Map(m => m.reqPriceTax3).Index(i++, -1).Name("0%請求額に対する税額");
                Map(m => m.totalPrice3).Index(i++, -1).Name("0%合計金額");
                Map(m => m.paymentCharge3).Index(i++, -1).Name("0%決済手数料");
                Map(m => m.couponPrice3).Index(i++, -1).Name("0%クーポン割引額");
                Map(m => m.Point3).Index(i++, -1).Name("0%利用ポイント数");
                // The counter goes straight on from Point3, so the single-item shipping flag lands
                // at position 142 and the default delivery company at 143.
                Map(m => m.ItemIsSingleItemShipping).Index(i++, -1).Name("単品配送フラグ");
                Map(m => m.PackageDefaultDeliveryCompanyCode).Index(i++, -1).Name("購入時配送会社");
                // Receipt issue timestamps and the issue count are at positions 144 to 146, then
                // the payment, payment method change and refund deadlines at 147 to 149.
                Map(m => m.receiptIssueDateTimeFirst).Index(i++, -1).Name("領収書初回発行日時");
                Map(m => m.receiptIssueDateTimeEnd).Index(i++, -1).Name("領収書最終発行日時");
                Map(m => m.receiptIssueCount).Index(i++, -1).Name("領収書発行回数");
                Map(m => m.paymentDueDate).Index(i++, -1).Name("支払い期限日");
                Map(m => m.paymentDueDeadline).Index(i++, -1).Name("支払い方法変更期限日");
                Map(m => m.refundProcedureDueDeadline).Index(i++, -1).Name("返金手続き期限日");
                // Shop and platform coupon codes and names fill positions 150 to 153, and the
                // caution display detail type follows at 154.
                Map(m => m.shopCouponCode).Index(i++, -1).Name("店舗発行クーポンコード");
                Map(m => m.shopCouponName).Index(i++, -1).Name("店舗発行クーポン名");
                Map(m => m.rakutenCouponCode).Index(i++, -1).Name("楽天発行クーポンコード");
                Map(m => m.rakutenCouponName).Index(i++, -1).Name("楽天発行クーポン名");
                Map(m => m.cautionDisplayDetailType).Index(i++, -1).Name("警告表示タイプ詳細");
                // The SKU columns close the layout at positions 155 to 157. After these 158 Map
                // calls the counter holds 158, one past the last position, and is not used again.
                Map(m => m.SkuVariantId).Index(i++, -1).Name("SKU管理番号");
                Map(m => m.SkuMerchantDefinedSkuId).Index(i++, -1).Name("システム連携用SKU番号");
                Map(m => m.SkuSkuInfo).Index(i++, -1).Name("SKU情報");
            }
        }
    }
}
