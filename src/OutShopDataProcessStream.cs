/*
 * Turns a shop command and its request model into a protobuf ShopMessage. Process reads the
 * command from args[0] and the model from args[1], and sets the command on a new builder. It then
 * copies the fields that command needs into a matching sub-builder. The partially built message is
 * returned in reData. The constructor runs Initialize in the background; Initialize creates and
 * discards a builder, which triggers ShopMessage's static setup before the first Process call.
 */
using com.velretor.nplay.proto;
using CoreFramework.CoreModel;
using CoreFramework.Stream;
using CoreFramework.Thread;
using MessageModel.ShopModel;

public class OutShopDataProcessStream : ISubStream
{
    public OutShopDataProcessStream()
    {
        ThreadHelper.Run(Initialize);
    }

    private void Initialize()
    {
        try
        {
            ShopMessage.Builder builder = ShopMessage.CreateBuilder();
        }
        catch (System.TypeInitializationException ex)
        {
        }
        catch (System.Exception ex)
        {
        }
    }

    public bool Process(out object[] reData, params object[] args)
    {
        ShopMessage.Builder builderD3354 = null;

        // reData stays null on either early false return, when no builder could be created.
        reData = null;

        try
        {
            builderD3354 = ShopMessage.CreateBuilder();
        }
        catch (System.TypeInitializationException ex)
        {
            return false;
        }
        catch (System.Exception ex)
        {
            return false;
        }

        bool result = true;
        // args[0] must be a ShopCommand, or the cast throws. The "as" cast on args[1] yields null
        // when the object is not an IMessageBaseModel.
        ShopCommand key = ((ShopCommand)args[0]);
        IMessageBaseModel info = args[1] as IMessageBaseModel;

        builderD3354.SetCommand(key);

        switch (key)
        {
            // This request carries only the command, so nothing else is set.
            case ShopCommand.GET_PACKAGE_INFO_REQUEST:
                break;

            case ShopCommand.CARDPAY:
                MsgPurchaseCardPay cardPay = info as MsgPurchaseCardPay;
                CardPay.Builder builder = CardPay.CreateBuilder();
                builder.SetCardCode(cardPay.CardCode);
                builder.SetSerialNum(cardPay.SerialNumber);
                builder.SetTelco(cardPay.Telco);
                builderD3354.SetMsgCardPay(builder);
                break;
			// Both in-app commands share one request shape: a receipt and a transaction id.
			case ShopCommand.INAPP_ANDROID_PURCHASE:
			case ShopCommand.INAPP_PURCHASE:
                MsgPurchaseInApp inapp = info as MsgPurchaseInApp;
                InAppPurchaseRequest.Builder inapp_builder = InAppPurchaseRequest.CreateBuilder();
			inapp_builder.SetReceiptData(inapp.InAppReceipt);
			inapp_builder.SetTransactionId(inapp.TransactionId);
                builderD3354.SetMsgInAppPurchaseRequest(inapp_builder);
                break;
            case ShopCommand.VERIFY_PURCHASE_REQUEST:
                ShopVerifyPurchaseRequest request = info as ShopVerifyPurchaseRequest;
                VerifyPurchaseRequest.Builder verifyBuilder = VerifyPurchaseRequest.CreateBuilder();
                verifyBuilder.SetType((com.velretor.nplay.proto.WifeType)request.Type);
                verifyBuilder.SetUsername(request.Username);
                verifyBuilder.SetPackageID(request.PackageID);
                verifyBuilder.SetCode(request.Code);
                // Only Type2 packages add a serial and a best-friend block, so request.Friend must
                // be set for them.
                if (request.Type == ShopPackageType.Type2)
                {
                    verifyBuilder.SetSerial(request.Serial);
                    BestFriend.Builder bestFriend = BestFriend.CreateBuilder();
                    bestFriend.SetCode(request.Friend.Code);
                    bestFriend.SetDisplayName(request.Friend.DisplayName);
                    bestFriend.SetPrefix(request.Friend.Prefix);
                    verifyBuilder.SetBestFriend(bestFriend);
                }

                builderD3354.SetVerifyPurchaseReq(verifyBuilder);
                break;
            // An unknown command still yields a message holding just the command, but Process
            // returns false.
            default: result = false; break;
        }

        // BuildPartial builds the message without the required-field check that Build applies.
        reData = new object[] { builderD3354.BuildPartial() };

        return result;
    }
}
